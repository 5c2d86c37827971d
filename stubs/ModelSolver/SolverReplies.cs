// The model solver stand-in: the solverout messages it sends to the controller.
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace ModelSolver
{
    public class SolverReplies
    {
        public static string Number(double Value)
        {
            return Value.ToString("R", CultureInfo.InvariantCulture);
        }

        public static string Element(string Name, string Text)
        {
            return "<" + Name + ">" + Text + "</" + Name + ">\n";
        }

        public static string List(string Outer, string Inner, IEnumerable<string> Items)
        {
            StringBuilder B = new StringBuilder("<" + Outer + ">\n");
            foreach (string Item in Items) B.Append(Element(Inner, Item));
            return B.Append("</" + Outer + ">\n").ToString();
        }

        public static string Frame(List<double> Values)
        {
            return List("valuesframe", "val", Values.ConvertAll(Number));
        }

        /// <summary>
        /// Every field of a run report, in the controller's order; "N/A" where nothing applies.
        /// </summary>
        public static string RunReport(string Topic, string Block, string Variable, string Value,
            string Error, string ErrorNo)
        {
            string[] Names = { "application", "topic", "filename", "directory", "block", "element",
                "parent", "math", "variable", "value", "error", "errorno", "comment" };
            string[] Texts = { "Model Solver", Topic, "N/A", "N/A", Block, "N/A", "N/A", "N/A",
                Variable, Value, Error, ErrorNo, "N/A" };
            return Report("runreport", Names, Texts);
        }

        public static string ParserReport(string File, string Line, string Word, string Error)
        {
            string[] Names = { "application", "activity", "subject", "directory", "filename",
                "posinfile", "tagcount", "element", "stack", "token", "math", "error", "errorno",
                "comment" };
            string[] Texts = { "Model Solver", "Parsing Model", "Model Error",
                System.IO.Path.GetDirectoryName(File), System.IO.Path.GetFileName(File),
                "Line " + Line, "N/A", "N/A", "N/A", Word, "N/A", Error, "100",
                "Statements are: title text, parm Name value, var Name initial rate." };
            return Report("parserreport", Names, Texts);
        }

        static string Report(string Root, string[] Names, string[] Texts)
        {
            StringBuilder B = new StringBuilder("<" + Root + ">\n");
            for (int I = 0; I < Names.Length; I++) B.Append(Element(Names[I], Texts[I]));
            return B.Append("</" + Root + ">\n").ToString();
        }
    }
}
