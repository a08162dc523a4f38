/*
 * Tests OfflinePrintXml. FormatPrintTemplateXml picks a Template element by its Name attribute and
 * returns its Line elements, ReplaceText substitutes bracketed tags in those lines, and
 * FormatTextLine and FormatTextColumns pad text to the template Width. Null XML or a missing
 * template name yields an empty list.
 */
using System.Linq;
using MelriVik.Omni.OfflinePrintManager;
using Xunit;

namespace Printing.Tests
{
    public class OfflinePrintXmlTests
    {
        /// <summary>
        /// The Journal template comes first, so reading Receipt by name has to skip it; Receipt
        /// lines are 20 characters wide.
        /// </summary>
        private const string Template =
            "<Templates>" +
            "<Template Name=\"Journal\"><Line>other</Line></Template>" +
            "<Template Name=\"Receipt\" Width=\"20\">" +
            "<Line Align=\"Center\">[SN]</Line>" +
            "<Line Type=\"CommandSaleLines\"><Column1>[TLD]</Column1><Column3 Width=\"6\">[TLP]</Column3></Line>" +
            "<Line><Column1 Width=\"5\">A</Column1><Column2>B</Column2><Column3>C</Column3></Line>" +
            "</Template></Templates>";

        [Fact]
        public void Template_IsReadByName_TagsReplaced_ColumnsLaidOut()
        {
            var xml = new OfflinePrintXml();
            var lines = xml.FormatPrintTemplateXml(Template, "Receipt");
            xml.ReplaceText(lines, "[SN]", "Shop");
            xml.ReplaceText(lines, "[TLP]", "1.50");

            Assert.Equal(3, lines.Count);
            // "Shop" is 4 characters, so centring it in 20 leaves 8 spaces on each side.
            Assert.Equal("        Shop        ", xml.FormatTextLine(lines[0]));
            Assert.Equal(LineType.CommandSaleLines, lines[1].LineType);
            Assert.False(lines[1].Column2.InUse);
            lines[1].Column1.Text = "Long item description";
            // Column3 takes 6 and the unused Column2 none, leaving Column1 14: "Long item desc" is
            // cut to fit, then "  1.50" is right aligned.
            Assert.Equal("Long item desc  1.50", xml.FormatTextColumns(lines[1].Column1, lines[1].Column2, lines[1].Column3));
            // Width 5 gives "A" plus 4 spaces; B falls at index 8 and C ends the 20-character
            // line.
            Assert.Equal("A" + new string(' ', 7) + "B" + new string(' ', 10) + "C", xml.FormatTextColumns(lines[2].Column1, lines[2].Column2, lines[2].Column3));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("<Templates><Template Name=\"Journal\"><Line>x</Line></Template></Templates>")]
        public void NoTemplate_GivesNoLines(string xml)
        {
            // Both a null document and one without a Receipt template give an empty list rather
            // than throwing.
            Assert.Empty(new OfflinePrintXml().FormatPrintTemplateXml(xml, "Receipt"));
        }
    }
}
