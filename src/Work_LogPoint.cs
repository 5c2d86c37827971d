namespace ScriptedController
{
	/// <summary>
	/// Work item whose Calc records one log point through StorageLogPoint.Log.
	/// </summary>
	public class Work_LogPoint : Work_Base
	{
		public Work_LogPoint() 
		{
			Task = "Log Point";
		}

		public override void Calc()
		{
			StorageLogPoint.Log();
		}
	}
}
