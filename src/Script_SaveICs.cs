

/*
 * Fills in one Work_SaveICs from callouts. Open creates it with no independent variable, and
 * AddIndependentVariable both sets the number and raises the flag.
 */
namespace ScriptedController
{
    public class Script_SaveICs 
    {
        private static Work_SaveICs Work;

        public static void Open(PData PD)
        {
            Work = new Work_SaveICs();
            Work.HasIndependentVariable = false;
        }

        public static void AddFilename(PData PD)
        {
            Work.Filename = PD.Content;
        }

        public static void AddIndependentVariable(PData PD)
        {
            Work.IndependentVariable = CTools.GetNumber(PD);
            Work.HasIndependentVariable = true;
        }

    }
} //end of namespace ScriptedController
