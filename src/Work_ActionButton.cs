using System;
namespace ScriptedController
{
	/// <summary>
	/// Work item that logs its Block text and passes it to IPC_Out_ActionButton.Make; Block must be
	/// set before Calc runs.
	/// </summary>
	public class Work_ActionButton : Work_Base
	{
		public string Block;

        public Work_ActionButton()
		{
			Task = "Action Button";
		}

		public override void Calc()
		{
            IO_LoggerFile.Post("ActionButton : " + Block);
            IPC_Out_ActionButton.Make( Block );
		}
	}
}
