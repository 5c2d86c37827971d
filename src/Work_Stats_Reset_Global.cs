namespace ScriptedController
{
	// This work object resets the global aggregate statistics.
	public class Work_Stats_Reset_Global : Work_Base
	{
		public Work_Stats_Reset_Global()
		{
		}

		/// <summary>
		/// Only resets the global aggregate statistics; nothing is logged.
		/// </summary>
		public override void Calc()
		{
			Stats_Aggregate_Global.Reset();
		}
	}
}
