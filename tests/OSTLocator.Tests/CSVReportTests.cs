/*
 * Writes a two-column table to a temporary file twice, first fresh and then appending, and checks
 * the exact text of the result.
 */
using System;
using System.Data;
using System.IO;
using PrinoVex.Gadgets;
using Xunit;

namespace OSTLocator.Tests
{
    public class CSVReportTests
    {
        [Fact]
        public void WritesHeaderAndEscapedRowsAndAppends()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Name");
            table.Columns.Add("Note");
            // Line breaks inside a value are dropped, so "one\r\ntwo\nthree" comes out as
            // onetwothree. The inner quotes of say "hi" are doubled, and a DBNull becomes an empty
            // field before the comma.
            table.Rows.Add("say \"hi\"", "one\r\ntwo\nthree");
            table.Rows.Add(DBNull.Value, "last, at end");
            string path = Path.GetTempFileName();
            try
            {
                new CSVReport().CreateCSVfile(table, path, false);
                // Appending writes the header again, so the file holds the whole first output
                // twice.
                new CSVReport().CreateCSVfile(table, path, true);

                string nl = Environment.NewLine;
                // A value that holds a quote or a comma is enclosed in quotes.
                string once = "Name,Note" + nl + "\"say \"\"hi\"\"\",onetwothree" + nl + ",\"last, at end\"" + nl;
                Assert.Equal(once + once, File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
