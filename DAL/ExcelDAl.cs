/*
 * Reads worksheet data through the ACE OLE DB provider and marks rows in a workbook through Excel
 * interop. exportOfExcel opens the file with headers off, finds the wanted columns by matching
 * header cell texts, and turns every row of every sheet into an ExcelDATA with a per-sheet row
 * number. ExcelColoring opens a file both through OLE DB, to locate the name column, and through
 * the shared excelApp instance, to paint the given row numbers in that column and save. The static
 * connectionString is overwritten on each ExcelColoring call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DATA;
using System.Data.OleDb;
using System.Data;


using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Drawing;

namespace DAL
{
    public static class ExcelDAl
    {
        /// <summary>
        /// Set by ExcelColoring to the read-write connection string for the file it last opened.
        /// </summary>
        public static string connectionString;
        /// <summary>
        /// Created when the type is first used; ExcelColoring quits it and puts a new one in its
        /// place for the next call.
        /// </summary>
        public static Excel._Application excelApp = new Excel.Application();

        public static List<ExcelDATA> exportOfExcel(string filePath)
        {
            List<ExcelDATA> dataList = new List<ExcelDATA>();

            // HDR=NO returns the header row as ordinary data so its cells can be matched below;
            // IMEX=1 with ImportMixedTypes=Text asks the provider to read mixed columns as text.
            using (OleDbConnection oleDbConnection = new OleDbConnection(@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filePath + ";" + "Extended Properties=\"Excel 12.0;IMEX=1;HDR=NO;TypeGuessRows=0;ImportMixedTypes=Text\""))
            {
                try
                {
                    // Column indexes start at 0 and the flags at true. Both live outside the sheet
                    // loop, so positions found on one sheet carry over to the next, and header
                    // scanning continues while any of the five is still unfound.
                    int insLifeID = 0;
                    int Maturity_Date = 0;
                    int Receipt_Date = 0;
                    int Wage_ = 0;
                    int Agent_Name_ = 0;
                    bool testinsLifeID = true;
                    bool testMaturityDate = true;
                    bool testReceiptDate = true;
                    bool testWageDate = true;
                    bool testAgent_NameDate = true;
                    string cellValue;
                    OleDbCommand cmd = oleDbConnection.CreateCommand();
                    oleDbConnection.Open();
                    DataTable sheetsName = oleDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                    foreach (DataRow sheet in sheetsName.Rows)
                    {
                        // Column 2 of the OLE DB tables schema is TABLE_NAME; single quotes are
                        // stripped because sheet names can come back wrapped in them.
                        string SheetName = sheet[2].ToString().Replace("'", "");
                        cmd.CommandText = "SELECT * FROM [" + SheetName + "] ";
                        OleDbDataReader reader = cmd.ExecuteReader();
                        // RowID restarts at 1 for each sheet and counts every row read, header
                        // rows included.
                        int i = 1;
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // While any header is still unfound, every cell of the current row
                                // is compared with the known header texts; a later match
                                // overwrites an earlier index for the same field.
                                if (testinsLifeID == true || testMaturityDate == true || testReceiptDate == true || testWageDate == true || testAgent_NameDate == true)
                                {
                                    for (int itemRow = 0; itemRow < reader.FieldCount; itemRow++)
                                    {
                                        cellValue = reader[itemRow].ToString();
                                        if (cellValue == "شماره بیمه نامه")
                                        {
                                            insLifeID = itemRow;
                                            testinsLifeID = false;
                                        }
                                        else if (cellValue == "تاریخ سررسید")
                                        {
                                            Maturity_Date = itemRow;
                                            testMaturityDate = false;
                                        }
                                        else if (cellValue == "تاریخ واریز" || cellValue == "تاریخ وصول")
                                        {
                                            Receipt_Date = itemRow;
                                            testReceiptDate = false;
                                        }
                                        else if (cellValue == "مجموع کارمزد" || cellValue == "جمع کارمزد")
                                        {
                                            Wage_ = itemRow;
                                            testWageDate = false;
                                        }
                                        else if (cellValue == "بازاریاب" || cellValue == "نماینده فروش")
                                        {
                                            Agent_Name_ = itemRow;
                                            testAgent_NameDate = false;
                                        }
                                    }
                                }

                                // Rows read before the headers are found, and the header row
                                // itself, are still added, using column 0 for any index not yet
                                // set, so callers also receive the header texts as an entry.
                                dataList.Add(new ExcelDATA()
                                {
                                    insuranceLif_ID_Exc = reader[insLifeID].ToString(),
                                    Maturity_Date_Exc = reader[Maturity_Date].ToString(),
                                    Receipt_Date_Exc = reader[Receipt_Date].ToString(),
                                    Wage = reader[Wage_].ToString(),
                                    Agent_Name = reader[Agent_Name_].ToString(),
                                    RowID = i,

                                });
                                i++;

                            }
                        }
                        // Closing the reader frees the connection for the next sheet's query.
                        reader.Close();
                    }
                    oleDbConnection.Close();
                }


                catch (Exception)
                {

                    throw;
                }
                finally
                {
                    // Closes the connection even when reading throws; a second Close after the one
                    // above has no effect.
                    oleDbConnection.Close();
                }
                return dataList;
            }
        }

        /// <summary>
        /// Row numbers in RedField are painted light salmon and then those in GreenField light
        /// green, so a row listed in both ends up green.
        /// </summary>
        public static void ExcelColoring(List<int> GreenField, List<int> RedField, string filePath)
        {
            connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + filePath + @";Mode=ReadWrite;" + "Extended Properties=\"Excel 12.0;HDR=NO\"";

            using (OleDbConnection oleDbConnection = new OleDbConnection(connectionString))
            {
                int itemColumn = 0;
                bool testItemColumn = true;
                string cellValue;
                OleDbCommand cmd = oleDbConnection.CreateCommand();
                // The workbook is opened in Excel before the OLE DB query, and its first sheet's
                // name plus a dollar sign forms the table name OLE DB expects for a whole sheet.
                excelApp.Workbooks.Open(filePath);
                oleDbConnection.Open();
                cmd.CommandText = "SELECT * FROM [" + excelApp.Sheets[1].Name + "$]";
                OleDbDataReader reader = cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    // The non-short-circuit & still calls Read after the header is found, so the
                    // loop ends one row later. If no header text matches, itemColumn stays 0 and
                    // column A is used.
                    while (reader.Read() & testItemColumn == true)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            cellValue = reader[i].ToString();
                            if (cellValue == "بیمه گذار" || cellValue == "نام و نام خانوادگی")
                            {
                                itemColumn = i;
                                testItemColumn = false;
                            }
                        }
                    }
                }
                // Converts the 0-based index to a column letter: below 26 one letter, e.g. 2 gives
                // C; otherwise two letters, e.g. 27 gives B from 27 % 26 = 1 and A from 27 / 26 =
                // 1, so AB. This formula reaches up to ZZ.
                string charText = "A";
                if (itemColumn >= 26)
                {
                    char a = Convert.ToChar(65 + itemColumn % 26);
                    charText = a.ToString();
                    a = Convert.ToChar(64 + (itemColumn / 26));
                    charText = a.ToString() + charText;
                }
                else
                {
                    char a = Convert.ToChar(65 + itemColumn);
                    charText = a.ToString();
                }
                for (int i = 0; i < RedField.Count(); i++)
                {
                    int cell = RedField[i];
                    string stringCell = cell.ToString();
                    // get_Range on the application resolves against the active sheet of the
                    // workbook just opened; e.g. column C and row 5 give the address C5.
                    excelApp.get_Range(charText + stringCell).Interior.Color = Color.LightSalmon;
                }
                for (int i = 0; i < GreenField.Count(); i++)
                {
                    int cell = GreenField[i];
                    string stringCell = cell.ToString();
                    excelApp.get_Range(charText + stringCell).Interior.Color = Color.LightGreen;
                }
                // Alerts are turned off so Save and Close don't stop for a prompt, then turned
                // back on.
                excelApp.DisplayAlerts = false;
                excelApp.ActiveWorkbook.Save();
                excelApp.Workbooks.Close();
                excelApp.DisplayAlerts = true;
                excelApp.Quit();
                Marshal.ReleaseComObject(excelApp.Workbooks);
                excelApp = new Excel.Application();
                oleDbConnection.Close();
            }
        }

    }
}
