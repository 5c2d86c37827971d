
/*
 * Builds a Work_Roster from parser callouts. Open creates the work item, and each OpenVar adds a
 * new RosterData to its List straight away, so AddName and AddFormat fill in an entry that is
 * already listed.
 */
namespace ScriptedController
{
    public class Script_Roster
    {
        private static Work_Roster Work;
        private static RosterData Data;

        //<roster> Callouts
        public static void Open(PData PD)
        {
           Work = new Work_Roster();
        }

        //<var> Callouts
        public static void OpenVar(PData PD)
        {
            Data = new RosterData();
                      
            Work.List.Add(Data);
        }

        public static void AddName(PData PD)
        {
            Data.Name = PD.Content;
        }

        public static void AddFormat(PData PD)
        {
            double N = CTools.GetNumber(PD);
            // A number 3 gives "f3", a fixed-point format with three decimals, which StorageDumper
            // later passes to ToString.
            Data.Format = "f" + N.ToString();
        }

        public static void Close(PData PD) 
        {
        }
    }
} //end of namespace ScriptedController
