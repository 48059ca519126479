/*
 * Writes a DataTable to a comma-separated text file: one header line from the columns, then one
 * line per row, with values quoted and stripped of line breaks where needed so each stays a single
 * field.
 */
using System;
using System.Data;
using System.IO;

namespace PrinoVex.Gadgets
{
    class CSVReport
    { 
        internal void CreateCSVfile(DataTable dtable, string strFilePath, bool append)
        {
            string strData = null;
            // With append true, output goes to the end of an existing file, so the header line is
            // written again after earlier content.
            StreamWriter sw = new StreamWriter(strFilePath, append);
            {
                int icount = dtable.Columns.Count;
                int i = 0;
                for (i = 0; i < icount; i++)
                {
                    // Column names are written as they are, without the quoting applied to cell
                    // values.
                    sw.Write(dtable.Columns[i]);
                    if (i < icount - 1)
                    {
                        sw.Write(",");
                    }
                }
                sw.Write(sw.NewLine);
                foreach (DataRow drow in dtable.Rows)
                {
                    for (i = 0; i < icount; i++)
                    {
                        // A null cell writes nothing, leaving an empty field between its commas.
                        if (!Convert.IsDBNull(drow[i]))
                        {
                            strData = drow[i].ToString();
                            // Quotes are doubled first, so once enclosed a value such as a"b,
                            // becomes "a""b,".
                            strData = strData.Replace("\"", "\"\"");
                            // Windows line breaks are removed before bare ones, and a lone
                            // carriage return is left in place.
                            strData = strData.Replace("\r\n", "");
                            strData = strData.Replace("\n", "");
                            // A value holding a comma or a quote is enclosed in quotes, so that it
                            // stays one column.
                            if (strData.IndexOfAny(new char[] { ',', '"' }) >= 0)
                            {
                                strData = "\"" + strData + "\"";
                            }
                            sw.Write(strData);
                        }
                        if (i < icount - 1)
                        {
                            sw.Write(",");
                        }
                    }
                    sw.Write(sw.NewLine);
                }
                sw.Close();
            }
        }
    }
}
