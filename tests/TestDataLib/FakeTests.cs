/*
 * Tests the random test-data generator Fake by calling it many times and asserting on the shape of
 * each result. CSV records are split into their quoted fields, and each field is checked against a
 * numeric range, a pattern or another field of the same record. Callsigns, grids, frequencies and
 * exchange messages are matched against fixed patterns. The loops of 200 or 300 calls give the
 * random output many chances to break a rule.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using GALNONIX.Common.Ham;
using GALNONIX.TestDataLib;
using Xunit;

namespace Tests.TestDataLib
{
    public class FakeTests
    {
        /// <summary>
        /// Strips the outer quotes and splits on quote-comma-quote, so "\"7\",\"\",\"0\"" gives 7,
        /// an empty field and 0; the asserts fail a line that isn't wrapped in quotes before it is
        /// split.
        /// </summary>
        private static string[] Fields(string line)
        {
            Assert.StartsWith("\"", line);
            Assert.EndsWith("\"", line);
            return line.Substring(1, line.Length - 2).Split(new[] { "\",\"" }, StringSplitOptions.None);
        }

        private static void InRange(string text, int min, int max)
        {
            // Invariant culture keeps parsing independent of the machine's settings; empty or
            // non-numeric text throws and fails the test.
            int value = int.Parse(text, CultureInfo.InvariantCulture);
            Assert.InRange(value, min, max);
        }

        [Fact]
        public void DecodeHistoryCsvRecordWritesThirtyQuotedFieldsInTheirRanges()
        {
            for (int i = 0; i < 300; i++)
            {
                string[] f = Fields(Fake.DecodeHistoryCsvRecord(7));
                Assert.Equal(30, f.Length);
                Assert.Equal("7", f[0]);
                Assert.Equal("0", f[12]);
                InRange(f[7], 1, ModeHelper.Count);
                InRange(f[8], 1, BandHelper.Count);
                InRange(f[28], 1, ModeHelper.Count);
                InRange(f[29], 1, BandHelper.Count);
                Assert.Contains(int.Parse(f[9]), DxccHelper.IdList);
                InRange(f[10], 1, 7);
                InRange(f[17], -30, 17);
                InRange(f[19], 100, 3990);
                Assert.Equal(f[5].Substring(0, 3), f[14]);
                Assert.Matches("^[0-9A-F]{64}$", f[24]);
                // Field 1 is either empty or a number from 1 to 9.
                Assert.True(f[1] == string.Empty || int.Parse(f[1]) >= 1 && int.Parse(f[1]) <= 9);
                long now = long.Parse(f[6]);
                long start = long.Parse(f[27]);
                // Fields 6 and 27 are read as seconds, so their gap must lie between one day and
                // 364 days (86400 seconds per day).
                Assert.InRange(now - start, 86400L, 364L * 86400L);
                // For these two ids in field 9, fields 10 and 11 must hold fixed pairs.
                if (f[9] == "6")
                    Assert.Equal(new[] { "5", "1" }, new[] { f[10], f[11] });
                if (f[9] == "110")
                    Assert.Equal(new[] { "6", "11" }, new[] { f[10], f[11] });
                // Where the exchange carries a report, it is the SNR of field 18 ("73" is a sign-off).
                Match report = Regex.Match(f[23], "^\\S+ " + Regex.Escape(f[5]) + " R?(-?\\d+)$");
                // The group captures the number after field 5's value, with an optional R before
                // it.
                if (report.Success && report.Groups[1].Value != "73")
                    Assert.Equal(f[17], report.Groups[1].Value);
            }
        }

        [Fact]
        public void DecodeHistoryCsvRecordWritesTheContinentAsACodeForOlderVersions()
        {
            // With false as the second argument, field 10 holds one of these two-letter codes
            // instead of the 1 to 7 number checked above.
            var codes = new[] { "AF", "AN", "AS", "EU", "NA", "OC", "SA" };
            for (int i = 0; i < 200; i++)
                Assert.Contains(Fields(Fake.DecodeHistoryCsvRecord(1, false))[10], codes);
        }

        [Fact]
        public void CallsignAndGridFollowTheirPatterns()
        {
            for (int i = 0; i < 300; i++)
            {
                Assert.Matches("^[A-Z]{1,2}[0-9][A-Z]{1,3}$", Fake.Callsign());
                Assert.Matches("^([A-Z]{2}[0-9]{2})?$", Fake.Grid());
            }
        }

        [Fact]
        public void QrgGivesTheBandFrequencyAndFallsBackTo6m()
        {
            // Looks up the id by its band name, so the test doesn't depend on how the band ids are
            // ordered.
            int band20 = Enumerable.Range(1, BandHelper.Count).First(id => HamMisc.BandName(id) == "20m");
            Assert.Equal("14.074,000", Fake.Qrg(band20));
            // Count + 1 is past every band id, so Qrg must return its 6m fallback.
            Assert.Equal("50.313,000", Fake.Qrg(BandHelper.Count + 1));
        }

        [Fact]
        public void RandomExchangeBuildsCqAndReplyMessages()
        {
            for (int i = 0; i < 200; i++)
            {
                string cq = Fake.RandomExchange(true, "K1AB", "FN42", "-5", out string cqWord);
                Assert.EndsWith("K1AB FN42", cq);
                Assert.StartsWith(HamMisc.PingCQToken, cq);
                Assert.NotEqual(string.Empty, cqWord);

                // With false, the out word is empty and the message ends with the grid, the
                // report, the report with an R, RRR or 73.
                string reply = Fake.RandomExchange(false, "K1AB", "FN42", "-5", out string none);
                Assert.Equal(string.Empty, none);
                Assert.Matches("^[A-Z]{1,2}[0-9][A-Z]{1,3} K1AB (FN42|-5|R-5|RRR|73)$", reply);
            }
        }
    }
}
