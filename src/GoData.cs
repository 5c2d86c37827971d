/*
 * Holds two strings, SolutionInt and DisplayInt, and no behaviour.
 */
namespace ScriptedController
{    
    public class GoData
    {
        public string SolutionInt;
        public string DisplayInt;
    }
}
