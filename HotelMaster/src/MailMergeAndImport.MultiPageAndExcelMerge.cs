/*
 * Drives Word and Excel through COM interop to produce mail-merge output.
 * MailMergeMultiPageWordDoc opens one new Word document from the template for each dictionary in
 * mailMergeDataList, may place a logo, replaces "&Table" merge fields with that dictionary's
 * values, and fills the template's tables from the tableContentsArrayList entry at the same index.
 * The variable document is reassigned on each pass, so the save and close after the loop act on
 * the document built last. CreateExcelMailMergeDoc writes one worksheet row per guest into a
 * workbook based on an Excel template and saves it as an XML spreadsheet.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using HotelMaster.HMDBDataSetTableAdapters;

using HM = HotelMaster;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;


namespace HotelMaster
{
    public static partial class MailMergeAndImport
    {
        /// <summary>
        /// Builds the documents in one Word instance and returns wordDocDestination unchanged;
        /// tableContentsArrayList is indexed by the same counter as mailMergeDataList, so it needs
        /// at least as many entries.
        /// </summary>
        public static string MailMergeMultiPageWordDoc(string wordDocpath, string wordDocDestination, List<Dictionary<string, string>> mailMergeDataList, bool visible, bool letterHead, List<List<string[]>[]> tableContentsArrayList, int blankTable, bool logo)
        {
            object missing = System.Reflection.Missing.Value;
            object trueObject = true;
            object FalseObject = false;

            Word._Application application = null;
            Word._Document document = null;
            try
            {
                object templatePathObj = wordDocpath;
                object newTemplate = false;
                application = new Word.ApplicationClass();


                for (int a = 0; a < mailMergeDataList.Count; a++)
                {
                    // The version string is parsed with the invariant culture, so "12.0" gives 12;
                    // from 12 up, the new document is added with its Visible argument set to
                    // false, while older versions get the default arguments.
                    if (double.Parse(application.Version, System.Globalization.CultureInfo.InvariantCulture) >= 12)
                    {
                        document = application.Documents.Add(ref templatePathObj, ref newTemplate, ref missing, ref FalseObject);

                        if (!letterHead && logo)
                        {
                            // The logo is skipped when no name is set or when the name is "Any
                            // Other Image".
                            if (Globals.LogoFileName != "Any Other Image" && Globals.LogoFileName != null)
                            {
                                try
                                {
                                    string imgPath = Globals.UserFolderPath + @"\Hotel_Data\" + Globals.LogoFileName;

                                    // The image is loaded only to get a size that fits a 140 by
                                    // 140 box; the picture inserted below is still read from
                                    // imgPath, and only the shape's width and height come from the
                                    // scaled copy.
                                    System.Drawing.Image fullImg = System.Drawing.Image.FromFile(imgPath);
                                    System.Drawing.Image thumbImg = StaticMethods.SizeImageForContainer(fullImg, 140, 140);

                                    object picWidth = thumbImg.Width;
                                    object picHieght = thumbImg.Height;
                                    object placement = 0;

                                    var imgLctn = document.Paragraphs[1].Range;
                                    object collapsePos = Word.WdCollapseDirection.wdCollapseStart;

                                    // Collapsing the first paragraph's range to its start anchors
                                    // the picture at the top of the document, with Left and Top
                                    // both 0.
                                    imgLctn.Collapse(ref collapsePos);

                                    object voidLctn = imgLctn;

                                    document.Shapes.AddPicture(imgPath, ref FalseObject, ref trueObject, ref placement, ref placement, ref picWidth, ref picHieght, ref voidLctn);
                                }
                                catch (Exception) { /*do nothing with exception*/ }
                            }
                        }
                    }
                    else
                    {
                        document = application.Documents.Add(ref templatePathObj, ref missing, ref missing, ref missing);

                        if (!letterHead && logo)
                        {
                            if (Globals.LogoFileName != "Any Other Image" && Globals.LogoFileName != null)
                            {
                                try
                                {
                                    string imgPath = Globals.UserFolderPath + @"\Hotel_Data\" + Globals.LogoFileName;

                                    System.Drawing.Image fullImg = System.Drawing.Image.FromFile(imgPath);
                                    System.Drawing.Image thumbImg = StaticMethods.SizeImageForContainer(fullImg, 140, 140);

                                    object picWidth = thumbImg.Width;
                                    object picHieght = thumbImg.Height;

                                    document.Shapes.AddPicture(imgPath, ref FalseObject, ref trueObject, ref missing, ref missing, ref picWidth, ref picHieght, ref missing);
                                }
                                catch (Exception) { /*do nothing with exception*/ }
                            }
                        }
                    }


                    foreach (Word.Field mailMergeField in document.Fields)
                    {
                        Word.Range range = mailMergeField.Code;
                        String fieldText = range.Text;

                        // Field codes must begin with " MERGEFIELD  &Table " exactly, with two
                        // spaces, and contain a double quote. For code " MERGEFIELD  &Table
                        // Guest\"x", the quote is at index 25, Substring(11, 14) gives "  &Table
                        // Guest", and trimming leaves "&Table Guest", so the dictionary keys must
                        // include the "&Table " prefix. Code with no quote makes Substring throw,
                        // which ends the whole method through the outer catch.
                        if (fieldText.StartsWith(" MERGEFIELD  &Table "))
                        {
                            int final = fieldText.IndexOf("\"");
                            fieldText = fieldText.Substring(11, final - 11);
                            fieldText = fieldText.Trim();

                            // Typing an empty string over the selected field deletes it, leaving
                            // the cursor where the value is typed; if no key matches, the field is
                            // simply removed.
                            mailMergeField.Select();


                            application.Selection.TypeText("");


                            foreach (KeyValuePair<string, string> dataField in mailMergeDataList[a])
                            {
                                if (fieldText.Equals(dataField.Key))
                                {
                                    application.Selection.TypeText(dataField.Value);
                                    break;
                                }
                            }
                        }
                    }


                    // A null entry means this document gets no table data.
                    if (tableContentsArrayList[a] != null)
                    {
                        // headers walks the data sets while tableCount is the 1-based Word table
                        // number; the table numbered blankTable is passed over once. With
                        // blankTable 2 and three data sets, tables 1, 3 and 4 are filled.
                        for (int headers = 0, tableCount = 1; headers < tableContentsArrayList[a].Length; headers++)
                        {
                            List<string[]> tableContentsList = tableContentsArrayList[a][headers];

                            if (tableCount == blankTable)
                            {
                                tableCount++;
                            }


                            for (int row = 0; row < tableContentsList.Count; row++)
                            {
                                // The template table is expected to start with one row; one row is
                                // appended at the end for each further data row.
                                if (row > 0)
                                {
                                    document.Tables[tableCount].Rows.Add(ref missing);
                                }

                                // The column count comes from the first data row, so a shorter
                                // later row throws; Word collections are 1-based, hence the +1
                                // offsets. An empty list writes nothing.
                                for (int column = 0; column < tableContentsList[0].Count(); column++)
                                {
                                    document.Tables[tableCount].Rows[row + 1].Cells[column + 1].Range.Text = tableContentsList[row][column];
                                }
                            }

                            tableCount++;
                        }
                    }
                }



                // An empty destination skips saving; SaveAs uses the Word document format.
                if (wordDocDestination != "")
                {
                    try
                    {
                        object wordDocDestinationObj = wordDocDestination;

                        document.SaveAs(ref wordDocDestinationObj, Word.WdSaveFormat.wdFormatDocument);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Attempt to create Mailout Document\nhas failed.", "Word Mailout Generation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Rethrowing passes control to the outer catch, which closes Word.
                        throw;
                    }
                }

                // When visible, Word is left open with every document built; otherwise the last
                // document is closed and Word quits, both without saving.
                if (visible)
                {
                    application.Visible = true;
                }
                else
                {
                    document.Close(ref FalseObject, ref missing, ref missing);
                    application.Quit(ref FalseObject, ref missing, ref missing);
                }

                return wordDocDestination;
            }
            catch (Exception)
            {
                // Errors during cleanup are swallowed so the original exception is the one
                // rethrown.
                try
                {
                    document.Close(ref FalseObject, ref missing, ref missing);
                    application.Quit(ref FalseObject, ref missing, ref missing);
                }
                catch (Exception) { /*do nothing with exception*/ }

                throw;
            }
        }

        public static void CreateExcelMailMergeDoc(string mailMergeDataFileTemplate, string dataDestinationFilename, List<Guest> mailoutList)
        {
            Excel.ApplicationClass xlApp = new Excel.ApplicationClass();
            // Alerts are turned off so Excel does not prompt, for example before overwriting an
            // existing file on save.
            xlApp.DisplayAlerts = false;

            object missing = System.Reflection.Missing.Value;
            object closed = false;

            string newFilename = mailMergeDataFileTemplate;
            string workingFile = dataDestinationFilename;

            // Adding a workbook with the template path creates a new workbook based on that
            // template; data goes to its active sheet from row 2, keeping row 1 of the template.
            Excel.Workbook templateWoorkbook = xlApp.Workbooks.Add(newFilename);
            Excel.Worksheet templateWorksheet = (Excel.Worksheet)templateWoorkbook.ActiveSheet;


            HMLinqSQLDataContext cdc = new HMLinqSQLDataContext();

            int cellRow = 2;
            int guestNumber = 0;
            try
            {
                // The loop has no exit test: it ends when guestNumber reaches mailoutList.Count
                // and the list indexer throws, and any other exception in the loop ends it the
                // same way.
                while (true)
                {
                    templateWorksheet.Cells[cellRow, 1] = mailoutList[guestNumber].LastName;
                    try
                    {
                        // Single throws when no title or more than one title has the guest's Title
                        // ID, and the title cell is then left blank.
                        templateWorksheet.Cells[cellRow, 2] = cdc.Titles.Single(title => title.ID == mailoutList[guestNumber].Title).TitleName;
                    }
                    catch (Exception)
                    {
                        templateWorksheet.Cells[cellRow, 2] = "";
                    }


                    templateWorksheet.Cells[cellRow, 3] = mailoutList[guestNumber].FirstName;
                    templateWorksheet.Cells[cellRow, 4] = mailoutList[guestNumber].Address1;
                    templateWorksheet.Cells[cellRow, 5] = mailoutList[guestNumber].Address2;
                    templateWorksheet.Cells[cellRow, 6] = mailoutList[guestNumber].Address3;
                    templateWorksheet.Cells[cellRow, 7] = mailoutList[guestNumber].CityRegion;
                    templateWorksheet.Cells[cellRow, 8] = mailoutList[guestNumber].PostcodeZIP;
                    templateWorksheet.Cells[cellRow, 9] = mailoutList[guestNumber].Country;
                    templateWorksheet.Cells[cellRow, 10] = mailoutList[guestNumber].MailingsPermitted;

                    cellRow++;
                    guestNumber++;
                }
            }
            catch (Exception)
            {
                /* do nothing, end of mailout list */
            }


            try
            {
                // The file is written in the XML spreadsheet format; false is passed for
                // read-only-recommended and create-backup.
                templateWoorkbook.SaveAs(workingFile, Excel.XlFileFormat.xlXMLSpreadsheet, missing, missing, closed, closed,
                    Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
            }
            catch (Exception)
            {
                MessageBox.Show("Attempt to create Mailout Document\nhas failed.", "Mailout Excel Doc.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // The workbook is closed without saving changes and Excel is quit before
                // returning, so no Excel instance is left running after a failed save.
                templateWoorkbook.Close(closed, missing, missing);
                xlApp.Quit();

                return;
            }

            // The saved workbook is closed with SaveChanges false and Excel is quit.
            templateWoorkbook.Close(closed, missing, missing);
            xlApp.Quit();
        }
    }
}
