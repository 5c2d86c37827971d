/*
 * Fills a shared Work_Stats_Test after Open. Numbers are read through CTools.GetNumber, and each
 * numeric value also sets its matching Has flag.
 */
namespace ScriptedController
{
public class Script_Stats_Test
{
static Work_Stats_Test Work;
public static void Open(PData PD)
{
Work = new Work_Stats_Test();
}
public static void AddVar(PData PD)
{
Work.Var = PD.Content;
}
public static void AddDatum(PData PD)
{
Work.Datum = CTools.GetNumber(PD);
Work.HasDatum = true;
}
public static void AddMin(PData PD)
{
Work.Min = CTools.GetNumber(PD);
Work.HasMin = true;
}
public static void AddMax(PData PD)
{
Work.Max = CTools.GetNumber(PD);
Work.HasMax = true;
}
public static void AddFormat(PData PD)
{
double D;

D = CTools.GetNumber(PD);

// The number becomes a format string: 3 gives "f3", for three decimals.
Work.Format = "f" + D.ToString();
}
}
}
