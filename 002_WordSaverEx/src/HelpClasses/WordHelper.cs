/*
 * Switches Word into a faster unattended mode and back. MakeWordInVisible turns off screen
 * updating, alerts, language checking and four proofing options, saving the options in the
 * instance's fields. MakeWordVisible writes those saved values back. Both must be called on the
 * same instance and in that order, because the fields start as false. ExecuteHelper is a separate
 * static find-and-replace helper.
 */
using Microsoft.Office.Interop.Word;
using System;
using WordSaverEx.WordFiller;

namespace WordSaverEx.HelpClasses
{
    /// <summary>
    /// für PerformanceSteigerungen:
    /// 
    /// Dieses Beispiel deaktiviert die Rechtschreibprüfung und die Update Anzeige.
    /// </summary>
    class WordHelper
    {
        /// <summary>
        /// Proofing options as they were before MakeWordInVisible switched them off.
        /// </summary>
        bool CheckGrammarAsYouType, CheckGrammarWithSpelling, ContextualSpeller, CheckSpellingAsYouType;

        /// <summary>
        /// Zeigt Word wieder an
        /// </summary>
        public void MakeWordVisible(Application app)
        {
            app.ScreenUpdating = true;
            //Turn back on the updated status, 
            //grammar check and spell check



            app.Options.CheckGrammarAsYouType = CheckGrammarAsYouType;
            app.Options.CheckGrammarWithSpelling = CheckGrammarWithSpelling;
            app.Options.ContextualSpeller = ContextualSpeller;
            app.Options.CheckSpellingAsYouType = CheckSpellingAsYouType;
        }

        /// <summary>
        /// blendet Word aus
        /// </summary>
        public void MakeWordInVisible(Application app)
        {
            //Speed up the process

            app.DisplayAlerts = WdAlertLevel.wdAlertsNone;
            app.CheckLanguage = false;

            app.ScreenUpdating = false;
            // Saving must happen before the options are set to false below, or the previous
            // settings would be lost.
            CheckGrammarAsYouType = app.Options.CheckGrammarAsYouType;
            CheckGrammarWithSpelling = app.Options.CheckGrammarWithSpelling;
            ContextualSpeller = app.Options.ContextualSpeller;
            CheckSpellingAsYouType = app.Options.CheckSpellingAsYouType;

            app.Options.CheckGrammarAsYouType = false;
            app.Options.CheckGrammarWithSpelling = false;
            app.Options.ContextualSpeller = false;
            app.Options.CheckSpellingAsYouType = false;

        }


        /// <summary>
        /// Replaces the first occurrence of tosearch inside newRange and returns whether it was
        /// found; wdFindStop keeps the search from wrapping past the end of the range.
        /// </summary>
        public static bool ExecuteHelper(Range newRange, string tosearch, string replace)
        {
            object oToSearch = tosearch;
            object oReplace = replace;
            object oReplacing = WdReplace.wdReplaceOne;
            object oFindStop = WdFindWrap.wdFindStop;
            bool bFound = false;
            // The UseExecute setting selects the classic Execute call. Otherwise Execute2007 is
            // used, which also passes MatchWholeWord false and Forward true explicitly.
            if (Properties.Settings.Default.UseExecute)
            {
                
                bFound = newRange.Find.Execute(ref oToSearch, ref Constants.oMissing, 
                    ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, 
                    ref Constants.oMissing, ref Constants.oMissing, ref oFindStop, 
                    ref Constants.oMissing, ref oReplace, ref oReplacing, ref Constants.oMissing, 
                    ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing);
            }
            else
            {
                bFound = newRange.Find.Execute2007(ref oToSearch, ref Constants.oMissing, 
                    ref Constants.oFalse, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, 
                    ref Constants.oTrue, ref oFindStop, ref Constants.oMissing, ref oReplace, ref oReplacing, 
                    ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, 
                    ref Constants.oMissing, ref Constants.oMissing, ref Constants.oMissing, 
                    ref Constants.oMissing, ref Constants.oMissing);
            }

            return bFound;
        }
    }
}
