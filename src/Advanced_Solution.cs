/*
 * Tab page that shows a snapshot of solver system values read from Storage when the page is
 * constructed. The left column holds the independent variable, step sizes, step counts and
 * integration error. The right column holds constants, noise sources, intervals, the stop point
 * and elapsed time. Each value is fetched by its SystemNames key and formatted with Real.GetImage,
 * except elapsed time. Nothing is refreshed while the page is open, and nothing is written back.
 * Advanced_Dialog creates this page only after ReadyForVars is set, which happens in the same step
 * that calls Storage.Install.
 */
using System.Windows.Forms;

namespace ScriptedController
{
    public class Advanced_Solution : TabPage
    {
        public Advanced_Solution()
        {
            Text = " Solution ";

            // local variables
            double Value;
            // Value, ValText and T are reused for every note; each block overwrites all three
            // before creating its Note.
            string ValText;
            string T;

            //
            // column 1
            //

            // note on system x
            Value = Storage.GetCurrentValue( SystemNames.X );
            ValText = Real.GetImage(Value);
            T = "X = " + ValText;
            // The numbers are the note's position. x is 20 for the left column and 300 for the
            // right. y steps by 15 inside a group and by 25 between groups.
            new Note( this, 20, 10, T );

            // note on system initial x
            Value = Storage.GetCurrentValue( SystemNames.InitialX );
            ValText = Real.GetImage(Value);
            T = "Initial X = " + ValText;
            new Note( this, 20, 25, T );

            // note on system dx
            Value = Storage.GetCurrentValue( SystemNames.Dx );
            ValText = Real.GetImage(Value);
            T = "Dx = " + ValText;
            new Note( this, 20, 50, T );

            // note on default dx
            Value = Storage.GetCurrentValue( SystemNames.DefaultDx );
            ValText = Real.GetImage(Value);
            T = "Default Dx = " + ValText;
            new Note( this, 20, 65, T );

            // note on biggest dx
            Value = Storage.GetCurrentValue( SystemNames.BiggestDx );
            ValText = Real.GetImage(Value);
            T = "Biggest Dx = " + ValText;
            new Note( this, 20, 90, T );

            // note on average dx
            double SI = Storage.GetCurrentValue( SystemNames.SolutionInterval );
            // If the solution interval is still the undefined sentinel, show the undefined image
            // instead of doing arithmetic on the sentinel.
            if ( SI == Real.UndefinedVal ) { ValText = Real.UndefinedImg; }
            else 
            {
                double Xc = Storage.GetCurrentValue( SystemNames.X );
                double Xf = Storage.GetCurrentValue( SystemNames.StopAt );
                double Steps = Storage.GetCurrentValue( SystemNames.Steps );
                // This is the solution interval minus the distance still left between X and
                // StopAt, spread over the steps taken. Example: X = 7, StopAt = 10, SI = 10, Steps
                // = 35 gives (7 - 10 + 10) / 35 = 0.2. With Steps = 0 the double division yields
                // infinity or NaN, which is passed to GetImage as is.
                double Average = ( Xc - Xf + SI ) / Steps;
                ValText = Real.GetImage( Average );
            }
            T = "Average Dx = " + ValText;
            new Note( this, 20, 105, T );

            // note on smallest
            Value = Storage.GetCurrentValue( SystemNames.SmallestDx );
            ValText = Real.GetImage(Value);
            T = "Smallest Dx = " + ValText;
            new Note( this, 20, 120, T );

            // note on tries
            Value = Storage.GetCurrentValue( SystemNames.Tries );
            ValText = Real.GetImage(Value);
            T = "Tries = " + ValText;
            new Note( this, 20, 145, T );

            // colum the steps and retries under tries
            Value = Storage.GetCurrentValue( SystemNames.Steps );
            ValText = Real.GetImage(Value);
            T = "Steps = " + ValText;
            // x 40 indents Steps and Retries beneath the Tries line, which is at x 20.
            new Note( this, 40, 160, T );
            Value = Storage.GetCurrentValue( SystemNames.Retries );
            ValText = Real.GetImage(Value);
            T = "Retries = " + ValText;
            new Note( this, 40, 175, T );

            // note on integration error
            Value = Storage.GetCurrentValue( SystemNames.IntegrationError );
            ValText = Real.GetImage(Value);
            T = "Integration Error = " + ValText;
            new Note( this, 20, 200, T );

            //
            // column 2
            //

            // note on pi
            Value = Storage.GetCurrentValue( SystemNames.Pi );
            ValText = Real.GetImage(Value);
            T = "Pi = " + ValText;
            new Note( this, 300, 10, T );

            // note on white noise
            Value = Storage.GetCurrentValue( SystemNames.WhiteNoise );
            ValText = Real.GetImage(Value);
            T = "White Noise = " + ValText;
            new Note( this, 300, 35, T );

            // note on normal distribution
            Value = Storage.GetCurrentValue( SystemNames.NormalDistribution );
            ValText = Real.GetImage(Value);
            T = "Normal Distribution = " + ValText;
            new Note( this, 300, 50, T );

            // note on display interval
            Value = Storage.GetCurrentValue( SystemNames.DisplayInterval );
            ValText = Real.GetImage(Value);
            T = "Display Interval = " + ValText;
            new Note( this, 300, 75, T );

            // note on solution interval
            Value = Storage.GetCurrentValue( SystemNames.SolutionInterval );
            ValText = Real.GetImage(Value);
            T = "Solution Interval = " + ValText;
            new Note( this, 300, 90, T );

            // note on stop at
            Value = Storage.GetCurrentValue( SystemNames.StopAt );
            ValText = Real.GetImage(Value);
            T = "StopAt = " + ValText;
            new Note( this, 300, 105, T );

            // note on time
            Value = Storage.GetCurrentValue( SystemNames.ElapsedTime );
            // Elapsed time uses a fixed two-decimal format instead of Real.GetImage, so 3.14159
            // shows as "3.14".
            ValText = Value.ToString("f2");
            T = "Last Elapsed Time = " + ValText;
            new Note( this, 300, 130, T );
        }
    }
}
