/*
 * Appends the current model title to the log, or "Not Available" if no title has been set.
 */
namespace ScriptedController
{
	public class Work_ModelTitle : Work_Base
	{
		public Work_ModelTitle()
		{
			Task = "Model Title";
		}
		public override void Calc()
		{
			IO_LoggerFile.AppendLine("Model Title : " + Manager_Title.Get());
		}
	}
}
