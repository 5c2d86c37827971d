using System;
using System.Collections;


namespace ScriptedController
{

    public class StorageLogSegment
    {
        public static void Log(double Start, double Stop)
        {
            IO_LoggerFile.Post("Log Segment");
            IO_LoggerFile.AppendLine("Start : " + Start.ToString());
            IO_LoggerFile.AppendLine("Stop : " + Stop.ToString());

            // X is used as the key: Start is moved down to the last sample at or below it, and
            // Stop up to the first sample at or above it. So X = 0,1,2,3 with Start 1.5 and Stop
            // 1.5 gives offsets 1 to 2.
            int CurrentOffset = Storage.GetCurrentIndex();
           
            int StartOffset = GetStart(Start);
            int StopOffset = GetStop(Stop);

            // In use-all mode every series is written with an empty format; otherwise only the
            // roster series are written, each with its own format.
            if (ResultsRoster.IsUseAll())
            {
                ArrayList List = Storage.Get();
                foreach (StorageData Sd in List)
                {
                    StorageWriter.Write(Sd, StartOffset, StopOffset, "");
                }
            }
            else
            {
                ArrayList Roster = ResultsRoster.GetRoster();
                foreach (RosterData Rd in Roster)
                {
                    StorageData Sd = Storage.GetStore(Rd.Name);
                    StorageWriter.Write(Sd, StartOffset, StopOffset, Rd.Format);
                }
            }

        }

        private static int GetStart(double Start)
        {
            //X is the key, get a list ref
            ArrayList LX = Storage.GetValues(SystemNames.X);
            
            //Get last entry reference
            int Hi = LX.Count - 1;
            
            //Set loop control var
            int Index = Hi;
            
            //Test each entry proceeding backwards
            while (Index >= 0)
            {
                if ((double)LX[Index] <= Start)
                    return Index;

                //Decrement loop control var
                Index--;
            }

            // A Start below every sample, or an empty X list, gives offset zero.
            return 0;
        }

        private static int GetStop(double Stop)
        {
            //X is the key, get a list ref
            ArrayList LX = Storage.GetValues(SystemNames.X);
                                  
            //Get last entry reference
            int Hi = LX.Count - 1;

            //Set loop control var
            int Index = 0;
          
            //Test each entry proceeding forwards
            while (Index <= Hi)
            {
                if ((double)LX[Index] >= Stop)
                    return Index;

                //Increment loop control var
                Index++;
            }


            // A Stop above every sample gives the last index. With an empty X list this is -1.
            return Hi;
        }



    }

} //end of namespace ScriptedController
