// The model solver stand-in: the model, its variables and their integration.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace ModelSolver
{
    /// <summary>
    /// A model of the stand-in's own format, one statement a line: "title text", "parm Name value",
    /// "var Name initial rate", where d(Name)/dX = rate * Name and rate is a number or a parm name.
    /// </summary>
    public class SolverModel
    {
        public static readonly string[] SystemNames = {
            "System.DefaultDx", "System.DisplayInterval", "System.Dx", "System.InitialX",
            "System.NormalDistribution", "System.Pi", "System.Retries", "System.SolutionInterval",
            "System.Starting", "System.Steps", "System.StopAt", "System.Tries", "System.WhiteNoise",
            "System.X", "System.BiggestDx", "System.SmallestDx", "System.ElapsedTime",
            "System.IntegrationError" };

        public string Title = "Untitled";
        public int Lines;
        public List<string> ParmNames = new List<string>();
        public Dictionary<string, double> Parms = new Dictionary<string, double>();
        public List<string> VarNames = new List<string>();
        public Dictionary<string, double> Values = new Dictionary<string, double>();
        public Dictionary<string, double> Initials = new Dictionary<string, double>();
        public Dictionary<string, string> Rates = new Dictionary<string, string>();

        public double X, InitialX, Dx, DisplayInterval, SolutionInterval, StopAt;
        public double Steps, Tries, BiggestDx, SmallestDx, IntegrationError, ElapsedTime;
        public double WhiteNoise, NormalDistribution, Starting;
        public bool Started;
        Random Noise = new Random();

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static bool TryNumber(string Text, out double Value)
        {
            return double.TryParse(Text, NumberStyles.Float, Inv, out Value);
        }

        /// <summary>
        /// Reads the model; a bad line throws a FormatException naming the line and the word.
        /// </summary>
        public void Load(string File)
        {
            string[] All = System.IO.File.ReadAllLines(File);
            for (int I = 0; I < All.Length; I++)
            {
                string Line = All[I].Trim();
                Lines++;
                if (Line.Length == 0 || Line.StartsWith("#")) continue;
                string[] W = Line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                double A;
                if (W[0] == "title") Title = Line.Substring(5).Trim();
                else if (W[0] == "parm" && W.Length == 3 && TryNumber(W[2], out A))
                {
                    ParmNames.Add(W[1]);
                    Parms[W[1]] = A;
                }
                else if (W[0] == "var" && W.Length == 4)
                {
                    double Rate;
                    if (!TryNumber(W[2], out A)) throw Bad(I, W[2]);
                    if (!TryNumber(W[3], out Rate) && !Parms.ContainsKey(W[3])) throw Bad(I, W[3]);
                    VarNames.Add(W[1]);
                    Values[W[1]] = A;
                    Initials[W[1]] = A;
                    Rates[W[1]] = W[3];
                }
                else throw Bad(I, W[W.Length > 2 ? 2 : 0]);
            }
        }

        static FormatException Bad(int Index, string Word)
        {
            return new FormatException((Index + 1).ToString() + ":" + Word);
        }

        public List<string> Roster()
        {
            List<string> R = new List<string>(SystemNames);
            R.AddRange(ParmNames);
            R.AddRange(VarNames);
            return R;
        }

        public double Rate(string Var)
        {
            double R;
            if (TryNumber(Rates[Var], out R)) return R;
            return Parms[Rates[Var]];
        }

        /// <summary>
        /// Every roster value, in roster order.
        /// </summary>
        public List<double> Frame()
        {
            double[] System = { Dx, DisplayInterval, Dx, InitialX, NormalDistribution, Math.PI,
                0, SolutionInterval, Starting, Steps, StopAt, Tries, WhiteNoise, X, BiggestDx,
                SmallestDx, ElapsedTime, IntegrationError };
            List<double> F = new List<double>(System);
            foreach (string P in ParmNames) F.Add(Parms[P]);
            foreach (string V in VarNames) F.Add(Values[V]);
            return F;
        }

        public bool Set(string Name, double Value)
        {
            if (Parms.ContainsKey(Name)) Parms[Name] = Value;
            else if (Values.ContainsKey(Name)) Values[Name] = Value;
            else return false;
            return true;
        }

        public void Scramble()
        {
            Noise = new Random();
        }

        public void NewICs()
        {
            foreach (string V in VarNames) Initials[V] = Values[V];
            InitialX = X;
        }

        public void Restart()
        {
            foreach (string V in VarNames) Values[V] = Initials[V];
            X = InitialX;
            Started = false;
        }

        /// <summary>
        /// Integrates from X to Target with Heun's method in steps of a tenth of the display
        /// interval; the step error is estimated against Euler's step. Frame is handed each
        /// frame: at the start of the first run and at every display point.
        /// </summary>
        public void Run(double Target, double Display, Action Frame)
        {
            Stopwatch Clock = Stopwatch.StartNew();
            DisplayInterval = Display;
            SolutionInterval = Target - X;
            StopAt = Target;
            Dx = Display / 10;
            Steps = 0;
            Starting = 1;
            if (!Started)
            {
                Started = true;
                Emit(Clock, Frame);
            }
            double Start = X;
            int K = 1;
            while (X < Target - 1e-12)
            {
                double Next = Math.Min(Start + K * Display, Target);
                while (X < Next - 1e-12)
                {
                    double H = Math.Min(Dx, Next - X);
                    Step(H);
                    X = (Next - X - H < 1e-12) ? Next : X + H;
                }
                K++;
                Emit(Clock, Frame);
            }
        }

        void Step(double H)
        {
            double Error = 0;
            Dictionary<string, double> New = new Dictionary<string, double>();
            foreach (string V in VarNames)
            {
                double R = Rate(V), Y = Values[V];
                double K1 = R * Y, Euler = Y + H * K1, Heun = Y + H / 2 * (K1 + R * Euler);
                Error = Math.Max(Error, Math.Abs(Heun - Euler));
                New[V] = Heun;
            }
            foreach (string V in VarNames) Values[V] = New[V];
            IntegrationError = Error;
            Steps++;
            Tries++;
            BiggestDx = Math.Max(BiggestDx, H);
            SmallestDx = (SmallestDx == 0) ? H : Math.Min(SmallestDx, H);
        }

        void Emit(Stopwatch Clock, Action Frame)
        {
            WhiteNoise = Noise.NextDouble();
            NormalDistribution = Math.Sqrt(-2 * Math.Log(1 - Noise.NextDouble()))
                * Math.Cos(2 * Math.PI * Noise.NextDouble());
            ElapsedTime = Clock.Elapsed.TotalSeconds;
            Frame();
            Starting = 0;
        }
    }
}
