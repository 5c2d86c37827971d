/*
 * Renders stored variable values as text tables, one row for each index from Start to Stop
 * inclusive and one column per variable. MakeRoster covers only the roster's variables and uses
 * each one's format, writing "N/A" where a value can't be read. MakeAll covers every store with
 * default formatting. Column separators come from RegistrySeparators: padded or unpadded spaces,
 * commas or tabs.
 */
using System;
using System.Collections;


namespace ScriptedController
{

    public class StorageDumper
    {
        /// <summary>
        /// If Start is greater than Stop, the result is an empty string.
        /// </summary>
        public static string MakeRoster(ArrayList Roster, int Start, int Stop)
        {
            string CrLf = System.Environment.NewLine;
            // The 1,000,000-character capacity is only the initial size; the builder grows as
            // needed.
            System.Text.StringBuilder Sb = new System.Text.StringBuilder(1000000);

            string SeparatorType = RegistrySeparators.GetType();
            bool Pad = RegistrySeparators.GetPad();
            int PadCount = RegistrySeparators.GetCount();

            int Index = Start;
            while (Index <= Stop)
            {
                foreach (RosterData Rd in Roster)
                {
                    ArrayList ValueArray = Storage.GetValues(Rd.Name);
                    String Sv;

                    // An index past a variable's list, a non-double entry, a missing list or a bad
                    // format is all caught here and shows as "N/A".
                    try
                    {
                        double Dv = (double)ValueArray[Index];
                        Sv = Dv.ToString(Rd.Format);
                    }
                    catch
                    {
                        Sv = "N/A";
                    }

                    // Width 20 is kept when the separator type matches none of the three names.
                    // PadLeft never truncates, so longer values widen their column.
                    string HelpStr = Sv.PadLeft(20);
                        
                    if (SeparatorType == "Spaces")
                    {
                        if (Pad)
                        {
                            // For "3.14" with PadCount 10 this gives six spaces then 3.14. Without
                            // padding it gives "3.14 ".
                            HelpStr = Sv.PadLeft(PadCount);
                        }
                        else
                        {
                            HelpStr = Sv + " ";
                        }
                    }

                    if (SeparatorType == "Commas")
                    {
                        // The separator also follows the last column, so a comma row ends in ","
                        // before the newline.
                        HelpStr = Sv + ",";
                    }

                    if (SeparatorType == "Tabs")
                    {
                        HelpStr = Sv + "\t";
                    }
  
                    Sb.Append(HelpStr);
                }
                Sb.Append(CrLf);
                Index++;
            }   
            return Sb.ToString();
        }

        public static string MakeAll(int Start, int Stop)
        {
            string CrLf = System.Environment.NewLine;
            System.Text.StringBuilder Sb = new System.Text.StringBuilder(1000000);
            
            string SeparatorType = RegistrySeparators.GetType();
            bool Pad = RegistrySeparators.GetPad();
            int PadCount = RegistrySeparators.GetCount();

            //A pointer to the StorageList
            ArrayList StorageList = Storage.Get();

            int Index = Start;
            while (Index <= Stop)
            {
                foreach (StorageData Sd in StorageList)
                {
                    // There is no catch here, so a store shorter than Stop makes the cast fail and
                    // the exception reaches the caller.
                    double Dv = (double)Sd.Values[Index];
                    string Sv = Dv.ToString();
                    string HelpStr = Sv.PadLeft(20);
                        
                    if (SeparatorType == "Spaces")
                    {
                        if (Pad)
                        {
                            HelpStr = Sv.PadLeft(PadCount);
                        }
                        else
                        {
                            HelpStr = Sv + " ";
                        }
                    }

                    if (SeparatorType == "Commas")
                    {
                        HelpStr = Sv + ",";
                    }

                    if (SeparatorType == "Tabs")
                    {
                        HelpStr = Sv + "\t";
                    }
  
                    Sb.Append(HelpStr);
                }
                Sb.Append(CrLf);
                Index++;
            }
            return Sb.ToString();
        }

    }
        
} //end of namespace ScriptedController
