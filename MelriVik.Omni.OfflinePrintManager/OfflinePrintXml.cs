using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MelriVik.Omni.OfflinePrintManager
{
    /// <summary>
    /// Reads print templates kept as XML and lays their lines out as text for a receipt printer.
    /// A template looks like:
    /// <code>
    /// &lt;Templates&gt;
    ///   &lt;Template Name="Receipt" Width="32"&gt;
    ///     &lt;Line Align="Center"&gt;[SN]&lt;/Line&gt;
    ///     &lt;Line Type="CommandSaleLines"&gt;&lt;Column1&gt;[TLD]&lt;/Column1&gt;&lt;Column3 Width="10"&gt;[TLP]&lt;/Column3&gt;&lt;/Line&gt;
    ///   &lt;/Template&gt;
    /// &lt;/Templates&gt;
    /// </code>
    /// Width is the characters per printed line (32 when not given). A column without a Width shares what the
    /// columns with one leave. Columns align left, centre and right unless Align says otherwise.
    /// </summary>
    public class OfflinePrintXml
    {
        public const int DefaultWidth = 32;

        /// <summary>
        /// The lines of the named template; none when there is no XML or no such template.
        /// </summary>
        public List<PrintLine> FormatPrintTemplateXml(string xml, string templateName)
        {
            var lines = new List<PrintLine>();
            if (string.IsNullOrWhiteSpace(xml))
                return lines;

            XElement template = XDocument.Parse(xml).Descendants("Template")
                .FirstOrDefault(t => string.Equals((string)t.Attribute("Name"), templateName, StringComparison.OrdinalIgnoreCase));
            if (template == null)
                return lines;

            int width = (int?)template.Attribute("Width") ?? DefaultWidth;
            foreach (XElement element in template.Elements("Line"))
            {
                var line = new PrintLine
                {
                    LineType = ParseEnum((string)element.Attribute("Type"), LineType.Text),
                    Alignment = ParseEnum((string)element.Attribute("Align"), ColumnAlignment.Left),
                    Width = width,
                    Column1 = ReadColumn(element.Element("Column1"), ColumnAlignment.Left),
                    Column2 = ReadColumn(element.Element("Column2"), ColumnAlignment.Center),
                    Column3 = ReadColumn(element.Element("Column3"), ColumnAlignment.Right)
                };
                if (!element.HasElements)
                    line.LineText = element.Value;

                SetColumnWidths(line);
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>
        /// Puts the value in place of the tag, in every line's text and columns.
        /// </summary>
        public void ReplaceText(List<PrintLine> lines, string tag, string value)
        {
            foreach (PrintLine line in lines)
            {
                line.LineText = line.LineText.Replace(tag, value ?? string.Empty);
                foreach (PrintColumn column in new[] { line.Column1, line.Column2, line.Column3 })
                {
                    column.Text = column.Text.Replace(tag, value ?? string.Empty);
                }
            }
        }

        /// <summary>
        /// The columns in use side by side, each cut or padded to its width.
        /// </summary>
        public string FormatTextColumns(PrintColumn column1, PrintColumn column2, PrintColumn column3)
        {
            string text = string.Empty;
            foreach (PrintColumn column in new[] { column1, column2, column3 })
            {
                if (column.InUse)
                    text += Fit(column.Text, column.Width, column.Alignment);
            }
            return text;
        }

        /// <summary>
        /// The line's text placed on the line by its alignment; longer text is left for the printer to wrap.
        /// </summary>
        public string FormatTextLine(PrintLine printLine)
        {
            string text = printLine.LineText ?? string.Empty;
            if (text.Length >= printLine.Width)
                return text;
            return Fit(text, printLine.Width, printLine.Alignment);
        }

        private static PrintColumn ReadColumn(XElement element, ColumnAlignment defaultAlignment)
        {
            if (element == null)
                return new PrintColumn { Alignment = defaultAlignment };

            return new PrintColumn
            {
                Text = element.Value,
                InUse = true,
                Width = (int?)element.Attribute("Width") ?? 0,
                Alignment = ParseEnum((string)element.Attribute("Align"), defaultAlignment)
            };
        }

        /// <summary>
        /// Columns in use without a width share the rest of the line; the first of them takes any odd characters.
        /// </summary>
        private static void SetColumnWidths(PrintLine line)
        {
            var columns = new[] { line.Column1, line.Column2, line.Column3 }.Where(c => c.InUse).ToList();
            var open = columns.Where(c => c.Width <= 0).ToList();
            if (open.Count == 0)
                return;

            int rest = Math.Max(0, line.Width - columns.Sum(c => Math.Max(0, c.Width)));
            foreach (PrintColumn column in open)
            {
                column.Width = rest / open.Count;
            }
            open[0].Width += rest % open.Count;
        }

        private static string Fit(string text, int width, ColumnAlignment alignment)
        {
            text = text ?? string.Empty;
            if (text.Length >= width)
                return text.Substring(0, width);

            switch (alignment)
            {
                case ColumnAlignment.Right:
                    return text.PadLeft(width);
                case ColumnAlignment.Center:
                    return text.PadLeft((width + text.Length) / 2).PadRight(width);
                default:
                    return text.PadRight(width);
            }
        }

        private static T ParseEnum<T>(string value, T defaultValue) where T : struct
        {
            return Enum.TryParse(value, true, out T parsed) ? parsed : defaultValue;
        }
    }
}
