/*
 * Scores one stored variable against a datum and checks it against optional bounds. It then feeds
 * the result to the global and local aggregates and appends a readable summary to the log file.
 */
using System;

namespace ScriptedController
{    
    public class Stats_Test
    {
        public static void Calc( Work_Stats_Test Data )
        {
            Data.Val = Storage.GetCurrentValue( Data.Var );
            
            Data.HasScore = ( Data.HasDatum && Data.HasMin && Data.HasMax );

            if ( Data.HasScore )
            {
                double range = Data.Max - Data.Min;
                double deviation = Math.Abs( (Data.Val - Data.Datum) / range );
                // Score is 100 at the datum and falls with the distance measured in units of the
                // Max–Min range, truncated: Datum 10, Min 0, Max 20 and Val 15 give deviation 0.25
                // and 100·e^-0.25 ≈ 77.9, so 77.
                Data.Score = ( int ) ( 100 * Math.Exp( - deviation ) );
            }

            Data.HasBounds = ( Data.HasMin || Data.HasMax );
            
            if ( Data.HasBounds )
            {
                bool Under = ( Data.HasMin && ( Data.Val < Data.Min ) );
                bool Over = ( Data.HasMax && ( Data.Val > Data.Max ) );
                // Bounds are inclusive: with Max 20, a value of exactly 20 passes.
                Data.Failed = ( Under || Over );
                Data.Passed = ! Data.Failed;
            }

            // Both aggregates are fed after Score, Passed and Failed are set, so they see this
            // test's results.
            Stats_Aggregate_Global.Add( Data );
            Stats_Aggregate_Local.Add( Data );
            
            string Output = "";
            string nl = Environment.NewLine;

            Output += nl;
            Output += "Variable : " + Data.Var + nl;
            Output += "Datum : " + Data.Datum.ToString() + nl;
            string Min = ( Data.HasMin ) ? Data.Min.ToString() : "Not Specified" ;
            Output += "Min : " + Min + nl;
            string Max = ( Data.HasMax ) ? Data.Max.ToString() : "Not Specified" ;
            Output += "Max : " + Max + nl;
            Output += nl;
            Output += "Value : " + Data.Val.ToString( Data.Format ) + nl;

            string ShowScore = ( Data.HasScore ) ? Data.Score.ToString() : "No Score";

            Output += "Score : " + ShowScore + nl;
            string WasInBounds = ( Data.Passed)? "Passed" : "Failed" ;
            // Passed is assigned only when bounds exist, and only then is its text shown.
            string ShowBounds = ( Data.HasBounds ) ? WasInBounds : "No Bounds" ;
            Output += "In Bounds? " + ShowBounds + nl;

            IO_LoggerFile.Append( Output );
        }
    }
}
