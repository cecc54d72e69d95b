/*
 * Checks Helper's byte conversions and URL parsing through reflection, and how the form handles a
 * missing web application, a one-site application and empty threshold boxes.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace SharPointInventory.Tests
{
    /// <summary>The rules the jobs rest on, and the harmless mistakes the form checks for.</summary>
    public class RuleTests : Ui
    {
        /// <summary>
        /// Each conversion input is 1.75 units (1792 bytes = 1.75 KB, 1835008 = 1.75 MB, 1879048192
        /// = 1.75 GB), which rounds to 2; FormatBytes keeps bytes below 1024 and gives 1.5 MB for
        /// 1572864.
        /// </summary>
        [Theory]
        [InlineData("ConvertBytestoKB", 1792L, "2")]
        [InlineData("ConvertBytestoMB", 1835008L, "2")]
        [InlineData("ConvertBytestoGB", 1879048192UL, "2")]
        [InlineData("FormatBytes", 0L, "0 Bytes")]
        [InlineData("FormatBytes", 1023L, "1023 Bytes")]
        [InlineData("FormatBytes", 1024L, "1 KB")]
        [InlineData("FormatBytes", 1572864L, "1.5 MB")]
        [InlineData("FormatBytes", 1073741824L, "1 GB")]
        [InlineData("ReturnWebAppURL", "Portal * http://test/", "http://test/")]
        public void HelperConvertsFormatsAndReadsUrls(string method, object input, string expected)
        {
            // Helper is found by name in the form's assembly and built with its non-public
            // constructor allowed.
            var helper = typeof(MainForm).Assembly.GetType("SharPointInventory.Helper");
            var result = helper.GetMethod(method).Invoke(Activator.CreateInstance(helper, true), new[] { input });
            Assert.Equal(expected, Convert.ToString(result));
        }

        [Fact]
        public void ScanWithoutWebApplicationAsksForOne()
        {
            Start(chooseApp: false);
            Press("btnIdentifyLargeObjects");
            Assert.Equal(new[] { "Please select the Web Application to identify large objects" }, Said);
        }

        [Fact]
        public void ScanOfOneSiteCollectionBuildsItsTotals()
        {
            Start(chooseApp: false);
            Choose("cbListWebApps", "Extranet");
            Scan();
            Assert.Empty(Said);
            Assert.Equal("7", Col("dataGridPortalStats", "TotalVisits").Single());
        }

        [Fact]
        public void EmptyBoxesFallBackTo250And1999And50()
        {
            Start();
            Enter("txtLargeSiteSize", "100");
            // Raises the box's protected OnClick by reflection, after which the 100 typed no
            // longer counts. Only A (300 MB) qualifies, as under the 250 fallback, where 100 would
            // also take B (150 MB).
            typeof(System.Windows.Forms.Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(C<System.Windows.Forms.TextBox>("txtLargeSiteSize"), new object[] { EventArgs.Empty });
            Enter("txtItemCountThreshold", "");
            Scan("chkDisplayLargeSites", "chkDisplayLargeLists");
            Assert.Equal(new[] { "http://test" }, Col("gridSiteCollections", "Site Url"));
            Assert.Equal(new[] { "Big" }, Col("gridLargeLists", "List Name"));
            Enter("txtNoofRecords", "");
            Choose("cbListSiteCollections", "http://test");
            // An emptied row count box is refilled with 50 when a site is chosen.
            Assert.Equal("50", C<System.Windows.Forms.TextBox>("txtNoofRecords").Text);
            Assert.Equal("inner.docx", Col("gridDocumentStats", "File Name")[0]);
        }
    }
}
