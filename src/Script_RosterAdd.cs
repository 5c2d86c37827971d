namespace ScriptedController
{
    public class Script_RosterAdd
    {
        private static Work_RosterAdd Work;
        private static RosterData Data;

        //<rosteradd> Callouts
        public static void Open(PData PD)
        {
           Work = new Work_RosterAdd();
        }

        //<var> Callouts
        public static void OpenVar(PData PD)
        {
            // The entry is added before its name and format are parsed, so later callouts fill
            // it in place.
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
            Data.Format = "f" + N.ToString();
        }

        public static void Close(PData PD)
        {
        }
    }
}
