/*
 * Queues a scramble request in the outgoing message box and logs it.
 */
namespace ScriptedController {
using System;


public class IPC_Out_Scramble {

public static void Make() {
  IPC_OutBox.AddContent( "<scramble/>" + Environment.NewLine );
  IO_LoggerFile.Post( "Scramble requested." );
} // Make

} // class
} // namespace
