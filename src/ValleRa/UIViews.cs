using UnityEngine;

#pragma warning disable 1591

//! Updated class used for display purposes, including popup menu and web view.
namespace ValleRa {
    public class UIViews {
        public const bool kUsePopupWebView = false;

        static ThreadLock threadLock;
        static bool alertClosed;
        static int buttonPressed;
        static string textEntered;
        static string textButton0;

        public UIViews() {}

        //! Initializes the view.
        public static void Init() {
            threadLock.Lock();

            Prime31.EtceteraAndroidManager.alertButtonClickedEvent += alertButtonClickedEvent;
            Prime31.EtceteraAndroidManager.alertCancelledEvent += alertCancelledEvent;
            Prime31.EtceteraAndroidManager.promptFinishedWithTextEvent += promptFinishedWithTextEvent;
            Prime31.EtceteraAndroidManager.promptCancelledEvent += promptCancelledEvent;

            // Reports closed before any popup has been shown, so callers polling isAlertClosed do
            // not wait.
            alertClosed = true;
            buttonPressed = 0;
            textEntered = null;
            textButton0 = null;
        
            threadLock.Unlock();
        }

        //! Removes events.
        public static void Exit() {
            threadLock.Lock();

            // Unsubscribing here keeps a later Init from adding each handler a second time.
            Prime31.EtceteraAndroidManager.alertButtonClickedEvent -= alertButtonClickedEvent;
            Prime31.EtceteraAndroidManager.alertCancelledEvent -= alertCancelledEvent;
            Prime31.EtceteraAndroidManager.promptFinishedWithTextEvent -= promptFinishedWithTextEvent;
            Prime31.EtceteraAndroidManager.promptCancelledEvent -= promptCancelledEvent;
            
            threadLock.Unlock();
        }

        //! Shows a simple OK popup status message.
        public static void showMessage(string title, string message, string button0) {
            threadLock.Lock();

            // State is reset before the native call so that a fast callback's closed flag is not
            // overwritten afterwards.
            alertClosed = false;
            buttonPressed = 0;
            
            threadLock.Unlock();

            // textButton0 is not reset here, so a click is still compared with the second label of
            // the last two-button popup.
            Prime31.EtceteraAndroid.showAlert(title, message, button0);
        }

        //! Shows a popup with 2 buttons.
        public static void showMessage(string title, string message, string button0, string button1) {
            threadLock.Lock();

            alertClosed = false;
            buttonPressed = 1;
            // The click handler maps a press to index 1 only when its label matches this text, so
            // two buttons with the same label both report 1.
            textButton0 = button1;
            
            threadLock.Unlock();

            // Android shows the buttons in reverse order, so button1 goes first; the index stays 1
            // until a callback says otherwise.
            Prime31.EtceteraAndroid.showAlert(title, message, button1, button0);
        }
        
        //! Shows a popup with a message, input box, and two buttons.
        public static void showPrompt(string title, string message, string promptHint, string promptText, string button0, string button1) {
            threadLock.Lock();

            alertClosed = false;
            // textEntered is not cleared, so getText returns the previous prompt's text until a
            // new one finishes.
            buttonPressed = 1;
            
            threadLock.Unlock();
            
            Prime31.EtceteraAndroid.showAlertPrompt(title, message, promptHint, promptText, button1, button0);
        }
        
        //! Shows the in-game web view with the given url.
        public static void showWebView(string url) {
        }

        //! Returns whether the popup was closed by the user.
        public static bool isAlertClosed() {
            threadLock.Lock();

            bool b = alertClosed;
            
            threadLock.Unlock();
            
            return b;
        }

        //! Returns the promptText.
        public static string getText() {
            threadLock.Lock();

            string s = textEntered;

            threadLock.Unlock();

            return s;
        }

        //! Returns the index of the button pressed.
        public static int getButtonPressed() {
            threadLock.Lock();

            int n = buttonPressed;

            threadLock.Unlock();

            return n;
        }
        
        //! Called when the app view popup is closed by pressing a button.
        private static void alertButtonClickedEvent(string pressedButton) {    
            threadLock.Lock();

            // The empty catch lets Unlock always run, so one failing callback cannot leave the
            // lock held.
            try {
                alertClosed = true;

                if (StringUtil.Equal(pressedButton, textButton0, false)) {
                    buttonPressed = 1;
                } else {
                    buttonPressed = 0;
                }
            } catch {}

            threadLock.Unlock();
        }

        //! Called when the popup is closed but no button was pressed.
        private static void alertCancelledEvent() {
            threadLock.Lock();

            try {
                alertClosed = true;
                buttonPressed = 0;
            } catch {}

            threadLock.Unlock();
        }

        //! Called when the popup is closed by pressing a button. textEntered stores the input box text.
        private static void promptFinishedWithTextEvent(string param) {
            threadLock.Lock();

            try {
                alertClosed = true;
                buttonPressed = 1;
                textEntered = param;
            } catch {}

            threadLock.Unlock();
        }

        //! Called when the alert is closed but no button was pressed.
        private static void promptCancelledEvent() {    
            threadLock.Lock();

            try {
                alertClosed = true;
                buttonPressed = 0;
            } catch {}

            threadLock.Unlock();
        }

        //! Shows a popup asking the user to review the app.
        public static void promptForReview(bool DoItNow) {
        }

        //! Shows a popup asking the user to upgrade to the full version.
        public static void promptToBuyFullVersion() {
        }
    }
}
