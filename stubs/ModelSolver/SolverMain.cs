// The model solver stand-in: started by the controller with
// "<root><model> file </model> <pipeid> id </pipeid></root>", it reads SolverIn + ID and writes
// SolverOut + ID in its own folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;

namespace ModelSolver
{
    public class SolverMain
    {
        static SolverModel Model = new SolverModel();
        static StringBuilder Pending = new StringBuilder();
        static int Interval = 200;

        public static void Main(string[] Args)
        {
            XmlDocument Start = new XmlDocument();
            Start.LoadXml(string.Join(" ", Args));
            string ModelFile = Start.SelectSingleNode("/root/model").InnerText.Trim();
            XmlNode PipeNode = Start.SelectSingleNode("/root/pipeid");
            string ID = (PipeNode == null) ? "" : PipeNode.InnerText.Trim();
            if (ID == "None") ID = "";

            string Folder = AppDomain.CurrentDomain.BaseDirectory;
            string In = Path.Combine(Folder, "SolverIn" + ID);
            string Out = Path.Combine(Folder, "SolverOut" + ID);

            try
            {
                Model.Load(ModelFile);
                Pending.Append("<parseoutcome><done/></parseoutcome>\n");
            }
            catch (Exception E)
            {
                string[] Where = (E is FormatException) ? E.Message.Split(new char[] { ':' }, 2)
                    : new string[] { "0", "N/A" };
                string Error = (E is FormatException) ? "Bad statement" : "Can't read the model";
                Pending.Append(SolverReplies.ParserReport(Path.GetFullPath(ModelFile), Where[0], Where[1], Error));
                Pending.Append("<parseoutcome><failed/></parseoutcome>\n");
            }

            while (true)
            {
                if (Pending.Length > 0 && !File.Exists(Out))
                {
                    File.WriteAllText(Out + ".tmp", "<solverout>\n" + Pending + "</solverout>\n");
                    File.Move(Out + ".tmp", Out);
                    Pending.Length = 0;
                }
                string Text = null;
                try
                {
                    if (File.Exists(In)) Text = File.ReadAllText(In);
                }
                catch (IOException) { }
                if (Text != null && Text.Trim().EndsWith("</solverin>"))
                {
                    File.Delete(In);
                    XmlDocument Doc = new XmlDocument();
                    Doc.LoadXml(Text);
                    foreach (XmlNode Node in Doc.DocumentElement.ChildNodes)
                        if (Node is XmlElement) Handle((XmlElement)Node);
                }
                Thread.Sleep(Interval);
            }
        }

        static void Handle(XmlElement E)
        {
            string Text = E.InnerText.Trim();
            double A = 0, B = 0;
            switch (E.Name)
            {
                case "requestparsemetrics":
                    Pending.Append(SolverReplies.Element("parsemetrics", "Lines : " + Model.Lines
                        + "\nParms : " + Model.ParmNames.Count + "\nVars : " + Model.VarNames.Count));
                    break;
                case "requesttitle":
                    Pending.Append(SolverReplies.Element("title", Model.Title));
                    break;
                case "requestvarroster":
                    Pending.Append(SolverReplies.List("varroster", "var", Model.Roster()));
                    break;
                case "requestparmroster":
                    Pending.Append(SolverReplies.List("parmroster", "parm", Model.ParmNames));
                    break;
                case "requestvardata":
                    Pending.Append(SolverReplies.Element("vardata", VarData(int.Parse(Text))));
                    break;
                case "goto":
                case "gofor":
                    string S = E["solutionint"].InnerText.Trim(), D = E["displayint"].InnerText.Trim();
                    bool Good = SolverModel.TryNumber(S, out A) && SolverModel.TryNumber(D, out B) && B > 0;
                    if (Good && E.Name == "gofor") A += Model.X;
                    if (!Good || A < Model.X)
                    {
                        Pending.Append("<solutionfailed/>\n");
                        Pending.Append(SolverReplies.RunReport("Solution", E.Name, "System.X",
                            S + " / " + D, "The target is behind X or an interval is not a positive number", "200"));
                        break;
                    }
                    Model.Run(A, B, () => Pending.Append(SolverReplies.Frame(Model.Frame())));
                    Pending.Append("<solutiondone/>\n");
                    break;
                case "setvalue":
                    string Name = E["var"].InnerText.Trim(), Val = E["val"].InnerText.Trim();
                    if (SolverModel.TryNumber(Val, out A) && Model.Set(Name, A))
                        Pending.Append("<parameterchangedone/>\n");
                    else
                    {
                        Pending.Append("<parameterchangefailed/>\n");
                        Pending.Append(SolverReplies.RunReport("Set Value", "setvalue", Name, Val,
                            "Unknown variable or bad number", "300"));
                    }
                    break;
                case "sending_current_values":
                    List<string> Roster = Model.Roster();
                    int I = 0;
                    foreach (XmlNode V in E.SelectNodes("val"))
                    {
                        if (SolverModel.TryNumber(V.InnerText.Trim(), out A))
                        {
                            if (Roster[I] == "System.X") Model.X = A;
                            else Model.Set(Roster[I], A);
                        }
                        I++;
                    }
                    break;
                case "newics":
                    Model.NewICs();
                    break;
                case "restart":
                    Model.Restart();
                    Pending.Append("<restartdone/>\n");
                    break;
                case "scramble":
                    Model.Scramble();
                    break;
                case "setpipeinterval":
                    Interval = int.Parse(Text);
                    break;
                case "clickactionbutton":
                    ActionButton(Text);
                    break;
            }
        }

        static void ActionButton(string Block)
        {
            string Word = Block.Split(' ')[0];
            string Rest = Block.Substring(Word.Length).Trim();
            if (Word == "page")
                Pending.Append("<page>\n" + SolverReplies.Element("message", Rest)
                    + SolverReplies.Element("x", SolverReplies.Number(Model.X)) + "</page>\n");
            else if (Word == "beep") Pending.Append("<beep/>\n");
            else if (Word == "message") Pending.Append(SolverReplies.Element("generalmessage", Rest));
            else
            {
                Pending.Append("<actionbuttonfailed/>\n");
                Pending.Append(SolverReplies.RunReport("Action Button", Block, "N/A", "N/A",
                    "Unknown action button", "400"));
                return;
            }
            Pending.Append("<actionbuttondone/>\n");
        }

        static string VarData(int Index)
        {
            string Name = Model.Roster()[Index];
            string Data = "Name : " + Name + "\r\nValue : " + SolverReplies.Number(Model.Frame()[Index]);
            if (Model.VarNames.Contains(Name))
                Data += "\r\nInitial : " + SolverReplies.Number(Model.Initials[Name])
                    + "\r\nRate : " + Model.Rates[Name];
            return Data;
        }
    }
}
