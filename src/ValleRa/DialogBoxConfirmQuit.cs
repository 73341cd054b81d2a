/*
 * Asks the player to confirm quitting; Update returns -1 until the alert closes, then the index of
 * the pressed button.
 */
namespace ValleRa
{
    public class DialogBoxConfirmQuit
    {
        public DialogBoxConfirmQuit()
        {
            UIViews.showMessage(string.Empty, "Are you sure you want to quit?", "Cancel", "Quit");
        }

        public int Update()
        {
            if (UIViews.isAlertClosed())
            {
                return UIViews.getButtonPressed();
            }
            return -1;
        }
    }
}
