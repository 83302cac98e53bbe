/*
 * Command-line entry point that fills a Word template through COM automation and then prints it,
 * saves it, or saves it under a new name. Main checks the arguments and loads replacement data
 * from the exchange file into the two static dictionaries. It then starts Word, points it at a
 * PDF-named printer, and opens the template with the Open call that matches Word's version string.
 * When extra file arguments are given, those files are appended and no filler runs; otherwise the
 * filler steps run in a fixed order, with the undo list cleared between steps. It then writes a
 * return file, optionally closes the document and quits Word, and on a normal finish ends leftover
 * GRAPH processes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using WordSaverEx.Exchange;
using WordSaverEx.HelpClasses;
using WordSaverEx.WordFiller;

namespace WordSaverEx
{
    static class Program
    {
        /// <summary>
        /// ReadExchangeFile fills this through its out parameter. It stays null only when the
        /// exchange-file argument is empty, which passes the checks only when files to insert are
        /// given, and then no filler reads it.
        /// </summary>
        static Dictionary<string, RepInfo> Replacement;

        /// <summary>
        /// Assigned up front because a ref argument must be definitely assigned. ReadExchangeFile
        /// and PageFiller.CopyPages both receive it by ref, and par captures the reference that is
        /// current when par is built.
        /// </summary>
        static Dictionary<string, RepInfo> ReplacementCopyCount = new Dictionary<string, RepInfo>();

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Times the whole run; the elapsed time is written to the console just before the
            // GRAPH cleanup.
            Stopwatch sw = Stopwatch.StartNew();

            #region init
            // The first four arguments are required: template path, output directory, exchange
            // file and print mode. Close mode, output file and the files to insert follow at
            // positions 4, 5 and 6 onward.
            if (args.Length < 4)
            {
                MessageBox.Show("Error 1");
                return;
            }

            // Debug mode is on when a file named WordsaverEx.debug sits beside the executable or a
            // debugger is attached. The flag it sets is read by the version dialog below and by
            // the filler catch blocks, such as the one in BookmarkFiller.
            if (File.Exists(Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "WordsaverEx.debug")) || Debugger.IsAttached)
            {
                Properties.Settings.Default.debugmode = true;
                MessageBox.Show("Debug");
            }

            

            string docFile = args[0];       /* templatedatei Vorlage *.doc */
            string outputDir = args[1];     /* ausgabe verzeichnis  Jalsalio\TEMP\12345 */

            string ExchangeFile = args[2];  /* austausch dke  ro000.dat / io000.dat*/

            // Empty means the result is printed or saved in place; a value from args[5] always
            // forces SaveAs to that path.
            string OutputFile = string.Empty;

            int printMode = 0; // use PrintOut instead of save
            int closeOff = 0; // use Close(Save) or just Close after filling the word file
            List<string> filelist = new List<string>(); // files, that should be inserted in word
            try
            {
                // A non-numeric value falls back to 0, which prints. Any other number saves
                // instead of printing, and only 1 also opens the template writable.
                printMode = Convert.ToInt32(args[3]);
            }
            catch (Exception)
            {
                printMode = 0;
            }

            // GetLength(0) equals args.Length for this one-dimensional array.
            if (args.GetLength(0) > 4)
            {
                try
                {
                    // A non-numeric close mode falls back to 0, which closes the document and
                    // quits Word at the end; any other value leaves both open.
                    closeOff = Convert.ToInt32(args[4]);
                }
                catch (Exception)
                {
                    closeOff = 0;
                }
            }

            if (args.GetLength(0) > 5)
            {
                OutputFile = args[5];
            }

            if (args.GetLength(0) > 6)
            {
                // Every argument from index 6 on is a file to append; for example, eight arguments
                // give two files, args[6] and args[7].
                for (int i = 6; i < args.GetLength(0); i++)
                {
                    filelist.Add(args[i]);
                }
            }


            if (!File.Exists(docFile))
            {
                MessageBox.Show("Error 2");
                return;
            }

            if (!Directory.Exists(outputDir))
            {
                MessageBox.Show("Error 3");
                return;
            }

            // The exchange file may be missing only in insert mode, because InsertFiles uses no
            // replacement data.
            if (!File.Exists(ExchangeFile) && filelist.Count == 0)
            {
                MessageBox.Show("Error: No Exchange File found!");
                return;
            }

            // The progress form is passed to the exchange reader and the fillers, which write
            // their step texts into it.
            frmInfo finfo = new frmInfo();
            finfo.Show();

            // An empty path skips reading. A non-empty but missing path can reach here in insert
            // mode, and any exception from reading ends the program with Error 4.
            if (!string.IsNullOrEmpty(ExchangeFile))
            {
                try
                {
                    Exchange.Exchange.ReadExchangeFile(ExchangeFile, finfo, out Replacement, ref ReplacementCopyCount);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error 4\n" + e.Message);
                    return;
                }
            }


            // Print target: the template name without its extension plus .ps, inside the output
            // directory. For example, template C:\t\Offer.doc with output directory C:\out gives
            // C:\out\Offer.ps, which PrintOut later receives as outputFile.
            string tmpFile = Path.Combine(outputDir, Path.GetFileNameWithoutExtension(docFile));
            tmpFile += ".ps"; // tag für das skript

            #endregion init

            _Document doc = null;

            _Application Word = null;

            try
            {
                // Creates Word through the interop's Application class.
                Word = new Microsoft.Office.Interop.Word.Application();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            // A failed creation only shows its message above; this check is what stops the run,
            // with Error 5.
            if (Word == null)
            {
                MessageBox.Show("Error 5");
                return;
            }

            if (Properties.Settings.Default.debugmode)
            {
                // Shows Word's caption, version, full build and name, one per line, only in debug
                // mode.
                string m_sVersion = Word.Caption + "\n" + Word.Version + "\n" +
                Word.BuildFull + "\n" + Word.Name;
                MessageBox.Show(m_sVersion);
            }

            // Interop methods take ref object parameters, so each value is boxed into an object
            // local first. Missing.Value tells Word to use its default for that parameter.
            object FileName = docFile;
            object ConfirmVersion = false;

            object outputRange = WdPrintOutRange.wdPrintAllDocument;
            object outputItem = WdPrintOutItem.wdPrintDocumentContent;
            object outputCopies = 1;
            object outputPageType = WdPrintOutPages.wdPrintAllPages;
            object outputFile = tmpFile;
            object outputBackground = false;
            object outputDefault = Missing.Value;
            object outputCollate = Missing.Value;

            // The template opens read-only unless printMode is 1, so only that mode opens it
            // writable for doc.Save to write back to docFile.
            object readOnly = true;
            if (printMode == 1)
            {
                readOnly = false;
            }
            // Takes the first installed printer whose name contains pdf in any letter case, or
            // keeps the literal name PDF when none matches.
            string printerName = "PDF";
            foreach (string item in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                if (item.ToLower().Contains("pdf"))
                {
                    printerName = item;
                    break;
                }
            }
            try
            {
                // WordBasic.FilePrintSetup is called late-bound through reflection so that named
                // arguments can be passed: Printer gets the chosen name and DoNotSetAsSysDefault
                // gets 1. A failure only shows a message, and the run continues with Word's
                // current printer.
                object oWps = Word.WordBasic;
                object[] aParams = new object[2];
                aParams[0] = printerName;
                aParams[1] = 1;
                string[] oNamedParams = new string[2];
                oNamedParams[0] = "Printer";
                oNamedParams[1] = "DoNotSetAsSysDefault";
                oWps.GetType().InvokeMember("FilePrintSetup", BindingFlags.InvokeMethod, null, oWps, aParams, null, null, oNamedParams);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            WordHelper wh = new WordHelper();
            wh.MakeWordInVisible(Word);

            try
            {
            #region version2000or2003or2007or2010

            // Version strings 11.0 through 16.0 use the 16-argument Open below, and 9.0 and 10.0
            // use Open2000 further down. Any other version matches neither block, so nothing is
            // opened or filled and the run goes straight to quitting Word.
            if ((Word.Version == Constants.PEOffice2003) ||
                (Word.Version == Constants.PEOffice2007) ||
                (Word.Version == Constants.PEOffice2010) ||
                (Word.Version == Constants.PEOffice2013) ||
                (Word.Version == Constants.PEOffice2016)
                )
            {
                // The fourth argument, AddToRecentFiles, is false. The twelfth, Word's Visible
                // parameter, receives ConfirmVersion, which is false.
                doc = Word.Documents.Open(ref FileName, ref Constants.optional,
                    ref readOnly, ref Constants.oFalse, ref Constants.optional,
                    ref Constants.optional, ref Constants.optional, ref Constants.optional,
                    ref Constants.optional, ref Constants.optional, ref Constants.optional,
                    ref ConfirmVersion, ref Constants.optional, ref Constants.optional,
                    ref Constants.optional, ref Constants.optional);

                Word.Visible = false;

                // Turns off reading layout for this document before any filler edits it.
                doc.ActiveWindow.View.ReadingLayout = false;

                bool allowReading = true;
                // Only on 15.0: the user's AllowReadingMode option is saved, turned off for the
                // run, and restored after output. If reading the option throws, Word is made
                // visible and the program stops with the template still open.
                if (Word.Version == Constants.PEOffice2013)
                {
                    try
                    {
                        allowReading = Word.Options.AllowReadingMode;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Disable reading mode!");
                        Word.Visible = true;
                        Word.ScreenUpdating = true;
                        return;
                    }
                    Word.Options.AllowReadingMode = false;
                }

                if (doc != null)
                {
                    // Insert mode appends the listed files and skips every filler. Otherwise the
                    // fillers run in this order, and each UndoClear empties Word's undo list so it
                    // does not grow across the whole fill run.
                    if (filelist.Count > 0)
                    {
                        InsertFiles(doc, filelist);
                    }
                    else
                    {
                        ReplaceTextParam par = new ReplaceTextParam();

                        par.doc = doc;
                        par.finfo = finfo;
                        par.Replacement = Replacement;
                        par.ReplacementCopyCount = ReplacementCopyCount;

                        // Pages are copied before the placeholder, bookmark and table steps, so
                        // those steps work on the document with the copies already in it.
                        PageFiller.CopyPages(doc, finfo, ref ReplacementCopyCount);

                        doc.UndoClear();

                        TextFiller.DoPlaceholders(par);

                        doc.UndoClear();

                        BookmarkFiller.ReplaceBookmarks(par);

                        doc.UndoClear();

                        TableFiller.CreateAndFillTables(par);

                        doc.UndoClear();

                        // The two diagram passes run back to back and share a single UndoClear.
                        DiagramFiller.CheckDiagrams(doc, finfo, ref Replacement);

                        DiagramFiller.CheckDiagrams2(doc, finfo, ref Replacement);

                        doc.UndoClear();

                        WordFiller.WordFiller.DoShapes(doc, ref Replacement);

                        doc.UndoClear();

                        FooterHeaderFiller.DoFooterHeader(doc, ref Replacement);

                        doc.UndoClear();

                        // This branch uses ReplaceTextNew and ends with TableChecker.CheckTables;
                        // the 9.0/10.0 branch calls ReplaceText and has no table check.
                        TextFiller.ReplaceTextNew(par);

                        doc.UndoClear();

                        ImageFiller.ReplaceImages(doc, finfo, ref Replacement);

                        doc.UndoClear();

                        TableChecker.CheckTables(doc, finfo);

                        doc.UndoClear();

                        TocFiller.UpdateTOC(doc, finfo);

                        doc.UndoClear();
                    }
                    // Switches to print layout only when Word ended up visible.
                    if(Word.Visible)
                        Word.ActiveWindow.View.Type = WdViewType.wdPrintView;

                    // Print mode 0 without an output file prints to tmpFile through PrintOut, not
                    // in the background. Any other mode without an output file saves over docFile.
                    // A given output file always wins and is written with SaveAs, whatever the
                    // print mode.
                    if ((printMode == 0) && string.IsNullOrEmpty(OutputFile))
                    {
                        doc.PrintOut(ref Constants.oFalse, ref Constants.oFalse,
                            ref outputRange, ref outputFile, ref Constants.oMissing,
                            ref Constants.oMissing, ref outputItem, ref outputCopies,
                            ref Constants.oMissing, ref outputPageType, ref Constants.oTrue,
                            ref Constants.oTrue, ref Constants.oMissing, ref Constants.oFalse,
                            ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                            ref Constants.oMissing);
                    }
                    else if(string.IsNullOrEmpty(OutputFile))
                    {
                        doc.Save();
                    }
                    else
                    {
                        // Only the file name is given; every other SaveAs option is left as
                        // Missing for Word to decide.
                        object filename = OutputFile;
                        doc.SaveAs(ref filename, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing, 
                            ref Constants.oMissing, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing, 
                            ref Constants.oMissing, ref Constants.oMissing, 
                            ref Constants.oMissing, ref Constants.oMissing, 
                            ref Constants.oMissing, ref Constants.oMissing);
                    }
                    // Runs after every output mode, once the document has been printed or saved.
                    Exchange.Exchange.WriteReturnFile(outputDir, doc);

                    if (Word.Version == Constants.PEOffice2013)
                    {
                        Word.Options.AllowReadingMode = allowReading;
                    }
                    // Close receives outputBackground, which is false, as SaveChanges, so nothing
                    // is saved again on close. A nonzero closeOff leaves the document open.
                    if (closeOff == 0)
                    {
                        doc.Close(ref outputBackground, ref outputDefault, ref Constants.oFalse);
                    }
                }


            }
            #endregion version2000or2003or2007or2010
            #region version2000oderXP

            // Same flow for Word 9.0 and 10.0 through Open2000 and PrintOut2000. Here, print and
            // close errors are only shown and the run goes on, instead of reaching the outer
            // catch.
            if ((Word.Version == Constants.PEOffice2000) ||
                (Word.Version == Constants.PEOfficeXP)
                )
            {
                doc = Word.Documents.Open2000(ref FileName, ref Constants.optional,
                    ref readOnly, ref Constants.oFalse, ref Constants.optional,
                    ref Constants.optional, ref Constants.optional, ref Constants.optional,
                    ref Constants.optional, ref Constants.optional, ref Constants.optional,
                    ref ConfirmVersion);
                if (doc != null)
                {
                    if (filelist.Count > 0)
                    {
                        InsertFiles(doc, filelist);
                    }
                    else
                    {
                        ReplaceTextParam par = new ReplaceTextParam();

                        par.doc = doc;
                        par.finfo = finfo;
                        par.Replacement = Replacement;
                        par.ReplacementCopyCount = ReplacementCopyCount;

                        PageFiller.CopyPages(doc, finfo, ref ReplacementCopyCount);

                        doc.UndoClear();

                        TextFiller.DoPlaceholders(par);

                        doc.UndoClear();

                        BookmarkFiller.ReplaceBookmarks(par);

                        doc.UndoClear();

                        TableFiller.CreateAndFillTables(par);

                        doc.UndoClear();

                        DiagramFiller.CheckDiagrams(doc, finfo, ref Replacement);

                        DiagramFiller.CheckDiagrams2(doc, finfo, ref Replacement);

                        doc.UndoClear();

                        WordFiller.WordFiller.DoShapes(doc, ref Replacement);

                        doc.UndoClear();

                        FooterHeaderFiller.DoFooterHeader(doc, ref Replacement);

                        doc.UndoClear();

                        TextFiller.ReplaceText(par);
                        // Follows ReplaceText directly, with no UndoClear between the two steps.
                        ImageFiller.ReplaceImages(doc, finfo, ref Replacement);

                        doc.UndoClear();

                        TocFiller.UpdateTOC(doc, finfo);

                        doc.UndoClear();
                    }

                    if ((printMode == 0) && string.IsNullOrEmpty(OutputFile))
                    {
                        try
                        {
                            doc.PrintOut2000(ref Constants.oFalse, ref Constants.oFalse,
                                ref outputRange, ref outputFile, ref Constants.oMissing,
                                ref Constants.oMissing, ref outputItem, ref outputCopies,
                                ref Constants.oMissing, ref outputPageType, ref Constants.oTrue,
                                ref Constants.oTrue, ref Constants.oMissing, ref Constants.oFalse,
                                ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing,
                                ref Constants.oMissing);
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.ToString());
                        }
                    }
                    else if (string.IsNullOrEmpty(OutputFile))
                    {
                        doc.Save();
                    }
                    else
                    {
                        object filename = OutputFile;
                        doc.SaveAs(ref filename, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing,
                            ref Constants.oMissing, ref Constants.oMissing);
                    }
                    Exchange.Exchange.WriteReturnFile(outputDir, doc);

                    if (closeOff == 0)
                    {
                        try
                        {
                            doc.Close(ref outputBackground, ref outputDefault, ref Constants.oFalse);
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.ToString());
                        }
                    }
                }
            }
            #endregion
            }
            catch (Exception)
            {
                // On any failure the document is closed without saving and Word is made visible
                // and quit. Errors during this cleanup are swallowed.
                try
                {
                    if (doc != null)
                        doc.Close(ref outputBackground, ref outputDefault, ref Constants.oFalse);
                    wh.MakeWordVisible(Word);
                    Word.Quit(ref outputBackground, ref outputDefault, ref outputCollate);
                }
                catch (Exception)
                {
                }
                // Rethrows the caught exception with its stack trace kept, so the GRAPH cleanup at
                // the end does not run on this path.
                throw;
            }

            // Reached only after a normal run, including one where the version matched neither
            // branch.
            wh.MakeWordVisible(Word);

            if (closeOff == 0)
            {
                try
                {
                    // Quit also gets false as SaveChanges, so any document still open is not
                    // saved.
                    Word.Quit(ref outputBackground, ref outputDefault, ref outputCollate);
                }
                catch (Exception e)
                {

                    MessageBox.Show(e.ToString());
                }
            }
            else
            {
                // With closeOff set, Word stays running and visible with the filled document open.
                Word.Visible = true;
            }

            sw.Stop();

            Console.WriteLine("Complete: " + sw.Elapsed.ToString());

            KillProcesses();
        }

        /// <summary>
        /// Ends every process named GRAPH in two passes. Each process first gets a request to close
        /// its main window; after 500 ms, any still listed are killed.
        /// </summary>
        private static void KillProcesses()
        {
            Process[] prc = Process.GetProcessesByName("GRAPH");

            foreach (Process p in prc)
            {
                p.CloseMainWindow();
            }
            
            System.Threading.Thread.Sleep(500);

            prc = Process.GetProcessesByName("GRAPH");

            foreach (Process p in prc)
            {
                p.Kill();
            }
        }

        private static void InsertFiles(_Document doc, List<string> filelist)
        {
            // Paths that do not exist are skipped silently, and the rest are appended in argument
            // order.
            foreach (string file in filelist)
            {
                if (File.Exists(file))
                {
                    InsertOtherDoc(doc, file);
                }
            }
        }

        private static void InsertOtherDoc(_Document doc, string file)
        {
            // Adds a paragraph mark at the end of the document, then a new last paragraph whose
            // range receives the file's content. InsertFile's optional arguments are left as
            // Missing.
            doc.Content.InsertParagraphAfter();

            Paragraph para = doc.Content.Paragraphs.Add(ref Constants.optional);

            para.Range.InsertFile(file, ref Constants.optional, ref Constants.optional
                , ref Constants.optional, ref Constants.optional);
        }
    }
}
