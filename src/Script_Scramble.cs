/*
 * Empty creates a Work_Scramble and keeps no reference to it, so any effect comes from that
 * constructor.
 */
namespace ScriptedController
{
public class Script_Scramble
{
public static void Empty(PData PD)
{
new Work_Scramble();
}
}
}
