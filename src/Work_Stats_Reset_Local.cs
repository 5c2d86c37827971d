namespace ScriptedController
{
	/// <summary>
	/// Work item that resets Stats_Aggregate_Local; its constructor sets no Task name.
	/// </summary>
	public class Work_Stats_Reset_Local : Work_Base
	{
		public Work_Stats_Reset_Local()
		{
		}

		public override void Calc()
		{
			Stats_Aggregate_Local.Reset();
		}
	}
}
