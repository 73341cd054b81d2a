/*
 * Shows each of three one-time tips at most once across sessions. The static list builds one
 * helpMessage per tip, and each reads its persisted flag from PlayerPrefs_Flag when the class is
 * first used. Callers poll the CheckHelpMessage methods. Each one either returns a GUI_Message
 * through RequestHelpMessage or marks the tip as seen without showing it. Marking writes the flag
 * back, so a tip returned once is not returned again.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace ValleRa
{

    public class HelpMessages
    {
        /// <summary>
        /// Order matters because each Check method passes a position in this list: 0 is the
        /// campaign-year tip, 1 the fast-forward tip and 2 the five-missions tip. Flags are read
        /// once, when the type is initialized, so a flag changed later through PlayerPrefs_Flag is
        /// not seen here.
        /// </summary>
        static readonly List<helpMessage> help_list = new List<helpMessage>() {
			new helpMessage("Help1Shown", "Only aircraft available on or before the current year\nwill count toward the campaign progress."),
			new helpMessage("Help2Shown", "You have enough points to enable\nFast Forward Campaign."),
			new helpMessage("Help3Shown", "Complete 5 missions to progress to the next year\nand unlock more advanced aircraft."),
        };

        /// <summary>
        /// Outside dogfight mode the tip is offered only once the pilot's level has passed
        /// PlayerCareerCamp.initLevel, and a null pilot yields null. In dogfight mode the tip is
        /// marked seen instead, so it will not appear later in the campaign either.
        /// </summary>
        public GUI_Message CheckHelpMessage1(Pilot p) {
            if (!SettingsManager.IsDogfight()) {
                if (p != null && p.currentLevel > PlayerCareerCamp.initLevel) {
                    return RequestHelpMessage(0);
                }
            }
            else {
                SetHelpMessageShown(0);
            }
            return null;
        }

        public GUI_Message CheckHelpMessage2() {
            if (!SettingsManager.IsDogfight()) {
                if (PlayerCareerCamp.d_fast_enough) {
                    return RequestHelpMessage(1);
                }
            }
            else {
                SetHelpMessageShown(1);
            }
            return null;
        }

        /// <summary>
        /// Applies only when currentFramedLevel is above zero. With fewer than 5 missions the tip
        /// is offered; with 5 or more it is marked seen silently, so a player already past it never
        /// gets it.
        /// </summary>
        public GUI_Message CheckHelpMessage3() {
            if (PlayerCareerCamp.currentFramedLevel > 0) {
                if (PlayerCareerCamp.missionCount < 5) {
                    return RequestHelpMessage(2);
                }
                else {
                    SetHelpMessageShown(2);
                }
            }
            return null;
        }

        public GUI_Message CheckHelpMessage4() {
            if (!PlayerCareerCamp.a_can_purchase_all)
                return RequestHelpMessage(4);
            return null;
        }

        public GUI_Message CheckHelpMessage5() {
            if (PlayerCareerCamp.currentLevel >= 100)
                return RequestHelpMessage(5);
            return null;
        }

        /// <summary>
        /// Persists the tip as seen without building a message; an index outside help_list is
        /// ignored.
        /// </summary>
        public void SetHelpMessageShown(int help_key) {
            helpMessage help_msg = GetHelpMessage(help_key);
            if (help_msg != null) {
                help_msg.messageShown();
            }
        }

        /// <summary>
        /// Marks the tip seen before returning it, so each tip is handed out by at most one call.
        /// Later calls, and a tip already flagged in an earlier session, return null.
        /// </summary>
        GUI_Message RequestHelpMessage(int help_key) {
            helpMessage help_msg = GetHelpMessage(help_key);
            if (help_msg != null && help_msg.show) {
                help_msg.messageShown();
                return new GUI_Message(help_msg.msg, 320f, 60f, 15f, Color.white, false);
            }
            return null;
        }

        /// <summary>
        /// Any index outside 0 to Count-1 becomes null, and both callers treat null as nothing to
        /// do.
        /// </summary>
        helpMessage GetHelpMessage(int help_key) {
            if (help_key >= 0 && help_key < help_list.Count)
                return help_list[help_key];

            return null;
        }

        #region HelpMessage Class
        public class helpMessage {

            public bool show;
            public string msg;
            string key;

            public helpMessage(string OptionKey, string HelpMessage) {
                key = OptionKey;

                // A tip already flagged true is hidden and keeps no text, so msg is non-null only
                // while show is true.
                show = !PlayerPrefs_Flag.getBool(key);
                if (show) {
                    msg = HelpMessage;
                }
                else {
                    msg = null;
                }
            }

            public void messageShown() {
                show = false;
                PlayerPrefs_Flag.setBool(key, true);
            }
        }
        #endregion
    }
}
