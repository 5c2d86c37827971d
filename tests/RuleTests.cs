/*
 * xUnit tests that drive the controller inside Ui.Run and check what it produces. They cover error
 * numbers from faulty scripts, number reading and imaging, dump column layout under the separator
 * settings, segment bounds, statistics text in the log, and the file pipe to the solver. Session
 * helpers supply the files, canned frames and script runs.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace ScriptedController.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Each script breaks one rule: a repeated append tag, an unknown tag, a processing
        /// instruction, an include with no name, an include of a missing file, an unended comment,
        /// or a non-numeric interval.
        /// </summary>
        [Theory]
        [InlineData("<script><dumpsolution><filename>a</filename><append/><append/></dumpsolution></script>", "2230")]
        [InlineData("<script><bogus/></script>", "2220")]
        [InlineData("<script><?create x?></script>", "2200")]
        [InlineData("<script><?include?></script>", "2102")]
        [InlineData("<script><?include missing.inc?></script>", "2020")]
        [InlineData("<script><comment>no end", "2100")]
        [InlineData("<script><controllerpipeinterval>fast</controllerpipeinterval></script>", "11200")]
        public void ScriptSchemaRulesReportTheirErrorNumbers(string Script, string No)
        {
            // Single() also fails the test unless exactly one dialog was shown, and that dialog
            // must hold the expected error number line.
            Ui.Run(() =>
            {
                System.IO.File.WriteAllText(Session.File("rule.script"), Script);
                Manager_Script.Load(Session.File("rule.script"));
                Assert.Contains("Error No : " + No + "\n", Ui.Dialogs.Single());
            });
        }

        [Fact]
        public void NumbersReadSpecialWordsAndRejectOthers()
        {
            PData PD = new PData();
            PD.Content = "infinite";
            Assert.Equal(Real.InfiniteVal, CTools.GetNumber(PD));
            PD.Content = "2.5e1";
            Assert.Equal(25, CTools.GetNumber(PD));
            PD.Content = "ten";
            // GetNumber reports a bad word by throwing the PData itself, carrying 11200, the same
            // number the non-numeric interval script expects.
            Assert.Equal(11200, Assert.Throws<PData>(() => CTools.GetNumber(PD)).No);
            Assert.Equal("Undefined", Real.GetImage(Real.GetValue("Undefined")));
            // A value of exactly 1.0 images as True even under f2, while 2.5 keeps the format.
            Assert.Equal("True", Real.GetImage(1.0, "f2"));
            Assert.Equal("2.50", Real.GetImage(2.5, "f2"));
            Assert.True(double.IsNaN(Real.GetValue("ten")));
            Assert.True(Real.IsLiteral("-3") && Real.IsLiteral("Unknown") && !Real.IsLiteral("Tank"));
        }

        [Fact]
        public void DumpColumnsFollowTheSeparatorSettings()
        {
            Ui.Run(() =>
            {
                // As the expected rows show, the two frames hold X as 1 and 2 and Tank.Level as 10
                // and 20.
                Session.Frames(1, 2);
                RosterData X = new RosterData();
                X.Name = "System.X";
                X.Format = "f1";
                RosterData Level = new RosterData();
                Level.Name = "Tank.Level";
                System.Collections.ArrayList Roster = new System.Collections.ArrayList { X, Level };
                string N = Environment.NewLine;

                RegistrySeparators.SetCount(6);
                // With count 6, each column is right-aligned in 6 characters; index 2 lies past
                // the last frame, so that row shows N/A.
                Assert.Equal("   2.0    20" + N + "   N/A   N/A" + N, StorageDumper.MakeRoster(Roster, 1, 2));
                RegistrySeparators.SetPad(false);
                // With padding off, each value is followed by one space, even after the last
                // column; X keeps its f1 format while Level, with no format, shows 10.
                Assert.Equal("1.0 10 " + N, StorageDumper.MakeRoster(Roster, 0, 0));
                RegistrySeparators.SetType("Tabs");
                // MakeAll takes no roster formats, so X shows as 1, and each row ends in a tab.
                Assert.Equal("1\t10\t" + N + "2\t20\t" + N, StorageDumper.MakeAll(0, 1));
                RegistrySeparators.SetType("Other");
                // Other right-aligns in 20 characters with no separator, even though the count is
                // 6 and padding is off.
                Assert.Equal("1.0".PadLeft(20) + "10".PadLeft(20) + N, StorageDumper.MakeRoster(Roster, 0, 0));
                Assert.Equal("", StorageDumper.MakeAll(1, 0));
                // Puts the separator settings back to spaces, padded, with count 20.
                RegistrySeparators.SetType("Spaces");
                RegistrySeparators.SetPad(true);
                RegistrySeparators.SetCount(20);
            });
        }

        [Fact]
        public void SegmentsBracketTheirStartAndStop()
        {
            Ui.Run(() =>
            {
                Session.Frames(0, 1, 2, 3);
                Session.Run(Session.Logger() + "<roster><var><name>System.X</name></var></roster>"
                    + "<dumpsegment><filename>" + Session.File("inner.txt") + "</filename><start>1.5</start><stop>1.5</stop></dumpsegment>"
                    + "<dumpsegment><filename>" + Session.File("outer.txt") + "</filename><start>-5</start><stop>99</stop></dumpsegment>"
                    + "<logsegment><start>2</start><stop>2</stop></logsegment>");
                // Rows drops empty lines and trims padding, so the checks ignore column widths.
                Func<string, string[]> Rows = Name => Session.Read(Name).Split(new[] { Environment.NewLine },
                    StringSplitOptions.RemoveEmptyEntries).Select(R => R.Trim()).ToArray();
                // A start and stop of 1.5 fall between frames and give X 1 and 2, bracketing the
                // point; bounds past both ends give all four frames.
                Assert.Equal(new[] { "1", "2" }, Rows("inner.txt"));
                Assert.Equal(new[] { "0", "1", "2", "3" }, Rows("outer.txt"));
                // A stop exactly on a frame gives that frame alone, logged under the variable's
                // name and indented by two spaces.
                Assert.Contains("Var : System.X" + Environment.NewLine + "  2" + Environment.NewLine, Session.Read("run.log"));
            });
        }

        [Fact]
        public void StatisticsScoreAgainstDatumAndBounds()
        {
            Ui.Run(() =>
            {
                Session.Frames(1.2);
                Session.Run(Session.Logger()
                    + "<stats_test><var>Tank.Level</var><datum>10</datum><min>8</min><max>12</max></stats_test>"
                    + "<stats_test><var>Tank.Level</var><min>13</min></stats_test>"
                    + "<stats_test><var>Tank.Level</var><datum>12</datum></stats_test>");
                string N = Environment.NewLine;
                string Log = Session.Read("run.log");
                // The single frame gives Tank.Level 12. Only the first test has a datum and both
                // bounds and gets a numeric score. The second has no datum and fails its min of
                // 13, and the third has a datum but no bounds and reports No Score and No Bounds.
                Assert.Contains("Score : 60" + N + "In Bounds? Passed", Log);
                Assert.Contains("Max : Not Specified" + N + N + "Value : 12" + N + "Score : No Score" + N + "In Bounds? Failed", Log);
                Assert.Contains("Datum : 12" + N + "Min : Not Specified", Log);
                Assert.Contains("Score : No Score" + N + "In Bounds? No Bounds", Log);
            });
        }

        [Fact]
        public void PipeFilesWaitForTheOtherSideAndAreArchived()
        {
            Ui.Run(() =>
            {
                Directory.CreateDirectory(Session.File("pipe"));
                IPC_Pipe.Install(Session.File("pipe/solver.exe"));
                // Writing the out file first makes Send find one already there; it must leave that
                // file untouched and keep the content queued.
                System.IO.File.WriteAllText(IPC_Pipe.Out, "busy");
                int Sent = IPC_OutBox.GetArchiveCount();
                IPC_OutBox.AddContent("<scramble/>\n");
                IPC_OutBox.Send();
                Assert.Equal("busy", System.IO.File.ReadAllText(IPC_Pipe.Out));
                Assert.True(IPC_OutBox.HasContent());
                System.IO.File.Delete(IPC_Pipe.Out);
                IPC_OutBox.Send();
                // Once the file is gone, Send wraps the content in solverin tags, each followed by
                // a newline, clears the box and archives one more message.
                Assert.Equal("<solverin>" + Environment.NewLine + "<scramble/>\n</solverin>" + Environment.NewLine + Environment.NewLine,
                    System.IO.File.ReadAllText(IPC_Pipe.Out));
                Assert.False(IPC_OutBox.HasContent());
                Assert.Equal(Sent + 1, IPC_OutBox.GetArchiveCount());

                IPC_InBox.ClearArchive();
                string Reply = "<solverout><title>Piped</title></solverout>";
                System.IO.File.WriteAllText(IPC_Pipe.In, Reply);
                IPC_InBox.Receive();
                // Receive deletes the in file after reading it, applies the title, and archives
                // the raw reply unchanged.
                Assert.False(System.IO.File.Exists(IPC_Pipe.In));
                Assert.Equal("Piped", Manager_Title.Get());
                Assert.Equal(1, IPC_InBox.GetArchiveCount());
                Assert.Equal(Reply, IPC_InBox.GetArchive());

                System.IO.File.WriteAllText(IPC_Pipe.In, "<solverout><varroster><var>System.X</var></varroster>"
                    + "<valuesframe><val>1</val><val>2</val></valuesframe></solverout>");
                // A frame of two values against a one-entry roster is expected to make Receive
                // throw, and the next reply must still be read normally.
                Assert.Throws<ArgumentOutOfRangeException>(() => IPC_InBox.Receive());
                System.IO.File.WriteAllText(IPC_Pipe.In, "<solverout><title>Again</title></solverout>");
                IPC_InBox.Receive();
                Assert.Equal("Again", Manager_Title.Get());
                System.IO.File.Delete(IPC_Pipe.Out);
            });
        }
    }
}
