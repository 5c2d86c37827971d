/*
 * Open passes the element content to the Details delegate stored in Callout; Close does nothing.
 */
namespace ScriptedController
{
	public class IPC_In_VarData
	{
		/// <summary>
		/// Must be assigned before Open runs; invoking a null delegate throws
		/// NullReferenceException.
		/// </summary>
		public static Manager_Vars.Details Callout;

		public static void Open( PData PD )
		{
			Callout(PD.Content);
		}

		public static void Close( PData PD )
		{
		}
	}
}
