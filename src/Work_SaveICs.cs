namespace ScriptedController
{
	/// <summary>
	/// Work item that saves initial conditions to Filename, first overwriting X in Storage when
	/// HasIndependentVariable is set.
	/// </summary>
	public class Work_SaveICs : Work_Base
	{
		public string Filename;
        public double IndependentVariable;
        public bool HasIndependentVariable;
		public Work_SaveICs()
		{
			Task = "Save IC's";
		}

		public override void Calc()
		{
			IO_LoggerFile.Post("Save IC's : " + Filename);
            // When the flag is false, the current X in Storage is left unchanged before the save.
            if ( HasIndependentVariable ) { Storage.SetCurrentValue( SystemNames.X, IndependentVariable ); }
			IO_Save_ICs.Save( Filename );
		}
	}
}
