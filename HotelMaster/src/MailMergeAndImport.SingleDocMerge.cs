/*
 * Builds one Word document from a template by starting a new Word instance through COM interop,
 * replacing its merge fields with dictionary values, and optionally placing a logo picture. It
 * then fills existing tables from string rows, appends other documents after page breaks and saves
 * in Word 97 format. Word is either left visible for the user or closed without saving and quit.
 * On any failure it tries to close and quit Word, then rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Drawing;

namespace HotelMaster {
    public static partial class MailMergeAndImport {

        /// <summary>
        /// Returns the destination path it was given. Each list in tableContentsArray fills the
        /// next table, and the table numbered blankTable is skipped once. With blankTable 2 and
        /// three lists, tables 1, 3 and 4 are filled. A blankTable of 0 or below skips nothing,
        /// because numbering starts at 1.
        /// </summary>
        public static string MailMergeSingleWordDoc(string wordDocpath, string wordDocDestination, Dictionary<string, string> mailMergeData, bool visible, bool letterHead, bool logo, List<string[]>[] tableContentsArray, int blankTable, List<string> attachDocsList) {

            object missing = System.Reflection.Missing.Value;
            object falseValue = false;
            object pageBreak = Microsoft.Office.Interop.Word.WdBreakType.wdPageBreak;

            _Application wordapp = null;
            _Document worddoc = null;

            try {

                object filename = wordDocpath;
                object ReadOnly = false;
                wordapp = new Microsoft.Office.Interop.Word.Application();

                // The version string is parsed with the invariant culture so its decimal point
                // reads the same on every machine. For 12.0 and above, Documents.Add also receives
                // the value in ReadOnly as its NewTemplate argument and falseValue as its Visible
                // argument.
                bool newerWord = Convert.ToDouble(wordapp.Version, System.Globalization.CultureInfo.InvariantCulture) >= 12.0;

                if (newerWord) worddoc = wordapp.Documents.Add(ref filename, ref ReadOnly, ref missing, ref falseValue);
                else worddoc = wordapp.Documents.Add(ref filename, ref missing, ref missing, ref missing);

                // A logo is placed only when no letterhead is used, a logo is requested and a logo
                // file name is set.
                if (!letterHead && logo) {

                    if (Globals.LogoFileName != "" && Globals.LogoFileName != null) {
                        // Any failure while loading or placing the logo is swallowed, so the merge
                        // continues without it.
                        try {
                            string imagePath = Globals.UserFolderPath + Globals.SettingsFolderName + Globals.LogoFileName;
                            Image logoImage = Image.FromFile(imagePath);
                            // The picture keeps its source file but takes the width and height of
                            // the image scaled to fit 140 by 140.
                            Image sized = StaticMethods.SizeImageForContainer(logoImage, 140, 140);


                            if (newerWord) {
                                object LinkToFile = false;
                                object SaveWithDocument = true;
                                object Left = 0;
                                object Top = 0;
                                object Width = sized.Width;
                                object Height = sized.Height;
                                // The picture is anchored at the collapsed start of the first
                                // paragraph, at offset 0,0.
                                Range bookRange = worddoc.Paragraphs[1].Range;
                                object direction1 = Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseStart;
                                bookRange.Collapse(ref direction1);
                                object anchor = bookRange;
                                worddoc.Shapes.AddPicture(imagePath, ref LinkToFile, ref SaveWithDocument, ref Left,
                                    ref Top, ref Width, ref Height, ref anchor);

                            } else {
                                object LinkToFile = false;
                                object SaveWithDocument = true;
                                object Range1 = System.Reflection.Missing.Value;
                                object Width = sized.Width;
                                object Height = sized.Height;
                                object Anchor = System.Reflection.Missing.Value;

                                worddoc.Shapes.AddPicture(imagePath, ref LinkToFile, ref SaveWithDocument, ref Range1,
                                    ref Range1, ref Width, ref Height, ref Anchor);
                            }
                        } catch (Exception) {
                        }


                    }
                }


             
                foreach (Field field in worddoc.Fields) {

                    Range rg = field.Code;
                    string CurrentField = rg.Text;

                    // Field code text begins with a space, so " MERGEFIELD" is 11 characters long.
                    // For the code " MERGEFIELD Name ", Substring(11) and Trim give "Name".
                    if (CurrentField.StartsWith(" MERGEFIELD")) {

                        int firstHashIndex = CurrentField.IndexOf('#');
                        if (firstHashIndex < 0) firstHashIndex = CurrentField.Length;
                        string tempString = CurrentField.Substring(0, firstHashIndex);
                        string text = tempString.Substring(11).Trim();

                        // Typing an empty string over the selected field removes it, and the
                        // matching value is typed in its place. If no key matches, the field is
                        // simply removed.
                        field.Select();
                        wordapp.Selection.TypeText("");

                        foreach (KeyValuePair<string, string> mergeEntry in mailMergeData) {
                            if (mergeEntry.Key == text) {
                                wordapp.Selection.TypeText(mergeEntry.Value);
                                break;
                            }
                        }
                    }

                }

                //Tables
                int tableSequence = 1;


                if (tableContentsArray != null) {

                    foreach (List<string[]> tableContents in tableContentsArray) {

                        if (tableSequence == blankTable) {
                            tableSequence++;
                        }

                        // Row 0 goes into the table's existing first row, and each later row is
                        // added first. Every row needs at least as many entries as the first row.
                        // An empty list fills nothing but still advances the table number.
                        for (int rowSequence = 0; rowSequence < tableContents.Count; rowSequence++) {
                            if (rowSequence > 0) {
                                worddoc.Tables[tableSequence].Rows.Add(ref missing);
                            }

                            for (int colSequence = 0; colSequence < tableContents[0].Count(); colSequence++) {

                                worddoc.Tables[tableSequence].Rows[1 + rowSequence].Cells[1 + colSequence].Range.Text =
                                    tableContents[rowSequence][colSequence];
                            }
                        }
                        tableSequence++;
                    }

                }
                

                //Attached documents
                if (attachDocsList!=null) {

                    // Each attached file is inserted at the current selection, after its own page
                    // break, in list order.
                    Selection SelBook = wordapp.Selection;

                    for (int i = 0; i < attachDocsList.Count; i++) {
                        SelBook.InsertBreak(ref pageBreak);
                        SelBook.InsertFile(attachDocsList[i], ref missing, ref missing, ref missing, ref missing);
                    }
                }

                //save the document at userDefined path
                if (wordDocDestination != "") {

                    try {
                        
                        object inPath = wordDocDestination;
                        object docFormat = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocument97;
                        worddoc.SaveAs(ref inPath, ref docFormat, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                            ref missing, ref missing, ref missing, ref missing, ref missing, ref missing );

                    } catch (Exception) {
                        // The message is shown and the exception rethrown, so the outer handler
                        // still closes Word.
                        MessageBox.Show(TextResources.CANNOT_SAVE, TextResources.CANNOT_SAVE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        throw;
                    }
                }


                if (visible) {
                    wordapp.Visible = true;
                } else {
                    worddoc.Close(ref falseValue, ref missing, ref missing);
                    wordapp.Quit(ref falseValue, ref missing, ref missing);
                }

            } catch (Exception) {
                try {
                    // worddoc may still be null if the failure came early. Any error raised while
                    // cleaning up is ignored so that the original exception is the one rethrown.
                    worddoc.Close(ref falseValue, ref missing, ref missing);
                    wordapp.Quit(ref falseValue, ref missing, ref missing);
                } catch (Exception) { }
                throw;
            }

            return wordDocDestination;

        }
    }
}
