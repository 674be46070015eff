/*
 * Drives the number generator window through WindowSession and checks the listed numbers, the
 * count label and the messages the window showed. Generate takes a start, a finish, a count, a
 * prefix and a mode flag: true lists the whole range and false draws at random. An answer is
 * queued before the action that raises its dialog. In these tests the finish is left out of random
 * draws, so 10000 to 10060 yields only 10000..10059.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static NumberGenerator.Tests.WindowSession;

namespace NumberGenerator.Tests
{
    public class GenerationTests
    {
        [Fact]
        public void RangeListsEachNumberWithThePrefix()
        {
            using (WindowSession window = new WindowSession())
            {
                window.Generate("10000", "10005", "0", "A-", true);
                Assert.Equal(new[] { "A-10000", "A-10001", "A-10002", "A-10003", "A-10004", "A-10005" }, window.Listed);
                // 10000 to 10005, finish included, is 6 numbers.
                Assert.Equal("6", window.Field<Label>("lblGenerated1").Text);

                // The menu entry generates too; the list is replaced once the user says No to saving it.
                window.Type("nudFinish", "10002");
                // Queued before the click because the prompt about the existing list appears
                // during the click.
                window.Answer(Press("No"));
                window.Click("mnuGenerate");
                Assert.Equal(new[] { "A-10000", "A-10001", "A-10002" }, window.Listed);

                // Cancel keeps the list.
                window.Type("nudFinish", "10009");
                window.Answer(Press("Cancel"));
                window.Click("cmdGenerate");
                Assert.Equal(3, window.Listed.Length);
                Assert.Equal(new[] { "String96: String95", "String96: String95" }, window.Seen);
            }
        }

        [Fact]
        public void RangeRejectsShortBoundsAndAFinishNotAboveTheStart()
        {
            using (WindowSession window = new WindowSession())
            {
                // The bound fields keep digits only, so "1234x" is four digits, not a parse error.
                window.Generate("1234x", "10005", "0", "", true);
                // The finish "1000" has four digits, so it is rejected like the short start.
                window.Generate("10000", "1000", "0", "", true);
                // Equal bounds count as a finish that is not above the start.
                window.Generate("10005", "10005", "0", "", true);
                Assert.Equal(new[] { "String94: String93", "String94: String93", "String110: String109" }, window.Seen);
                Assert.Empty(window.Listed);
            }
        }

        [Fact]
        public void RandomDrawsDistinctNumbersBetweenShortBounds()
        {
            using (WindowSession window = new WindowSession())
            {
                // 60 draws from the 60 values 10000..10059 must use each value once, which the
                // Distinct count checks.
                window.Generate("10000", "10060", "60", "R", false);
                List<ulong> drawn = window.Listed.Select(n => ulong.Parse(n.Substring(1))).ToList();
                Assert.Equal(60, drawn.Distinct().Count());
                Assert.All(window.Listed, n => Assert.StartsWith("R", n));
                Assert.All(drawn, n => Assert.InRange(n, 10000UL, 10059UL));
            }
        }

        [Fact]
        public void RandomSplitsLongBoundsIntoParts()
        {
            using (WindowSession window = new WindowSession())
            {
                window.Generate("10000000000", "99999999999", "25", "", false);
                Assert.Equal(25, window.Listed.Length);
                Assert.All(window.Listed, n => Assert.InRange(ulong.Parse(n), 10000000000UL, 99999999999UL));

                // The start's remainder (9000) above the finish's (1000), and a short start with a
                // finish whose remainder starts with 0, still give numbers in the range.
                window.Answer(Press("No"));
                window.Generate("10000009000", "20000001000", "25", "", false);
                Assert.Equal(25, window.Listed.Length);
                Assert.All(window.Listed, n => Assert.InRange(ulong.Parse(n), 10000009000UL, 20000000999UL));
                window.Answer(Press("No"));
                window.Generate("1000000", "20000000999", "300", "", false);
                // The finish 20000000999 is left out, so the largest allowed draw is 20000000998.
                Assert.All(window.Listed, n => Assert.InRange(ulong.Parse(n), 1000000UL, 20000000998UL));

                // As many numbers as the range holds: each one once.
                window.Answer(Press("No"));
                window.Generate("10000000000", "10000000030", "30", "", false);
                // 10000000000..10000000029 holds exactly 30 numbers, so the sorted draws must
                // equal that sequence.
                Assert.Equal(Enumerable.Range(0, 30).Select(n => (10000000000UL + (ulong)n).ToString()), window.Listed.OrderBy(n => n));
            }
        }

        [Fact]
        public void RandomRejectsAMissingCountAndOneLargerThanTheSpan()
        {
            using (WindowSession window = new WindowSession())
            {
                window.Generate("10000", "10100", "", "", false);
                window.Generate("10000", "10100", "0", "", false);
                // 10000..10099 holds 100 numbers, so a count of 101 is one too many.
                window.Generate("10000", "10100", "101", "", false);
                window.Generate("10100", "10000", "5", "", false);
                Assert.Equal(new[] { "String101: String100", "String94: String102", "String94: String103", "String110: String109" }, window.Seen);
                Assert.Empty(window.Listed);
            }
        }

        [Fact]
        public void CancelStopsARunningGenerationCappedAtTenMillion()
        {
            using (WindowSession window = new WindowSession())
            {
                // A Windows Forms timer ticks on the UI thread, so the cancel click can land
                // during the run only if the window keeps handling messages while it generates.
                Timer cancel = new Timer { Interval = 1000 };
                cancel.Tick += (s, e) =>
                {
                    cancel.Stop();
                    window.Click("cmdCancel");
                };
                window.Answer(d =>
                {
                    Press("OK")(d);
                    // Started from the answer, so that the second is counted from the confirmation
                    // rather than from the test's start.
                    cancel.Start();
                });
                window.Generate("10000", "99999999", "0", "", true);
                cancel.Dispose();

                List<ulong> numbers = window.Field<List<ulong>>("generatedNumbers");
                Assert.Equal(new[] { "String98: String97" }, window.Seen);
                // The range holds 99,990,000 numbers; the run must have produced at least one and
                // no more than ten million.
                Assert.InRange(numbers.Count, 1, 10000000);
                Assert.False(window.Field<Panel>("pnlGenerating").Visible);
                // The cancel flag is cleared again once the run has stopped.
                Assert.False(App.NumberGenerator.AppState.cancelWork);
            }
        }
    }
}
