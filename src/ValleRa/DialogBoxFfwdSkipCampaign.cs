/*
 * Offers to fast-forward the campaign by one year. The alert is not shown in the constructor but
 * on the first Update call made on a later frame than construction. Update returns -1 while the
 * alert is pending or open, and the current year plus one once button 1 closes it; any other
 * button returns 0.
 */
namespace ValleRa
{
    public class DialogBoxFfwdSkipCampaign
    {
        bool messageShown;
        int lastFrame;

        public DialogBoxFfwdSkipCampaign()
        {
            messageShown = false;
            lastFrame = UnityEngine.Time.frameCount;
        }

        public int Update()
        {
            if (!messageShown && lastFrame != UnityEngine.Time.frameCount)
            {
                showDialog();
            }

            if (messageShown && UIViews.isAlertClosed())
            {
                if (UIViews.getButtonPressed() == 1)
                {
                    int currYear = GlobalVariables.Instance.CurrentYear;
                    return currYear + 1;
                }
                else
                {
                    return 0;
                }
            }

            return -1;
        }

        void showDialog()
        {
            messageShown = true;
            int newYear = 0;
            if (GlobalVariables.Instance != null)
            {
                newYear = GlobalVariables.Instance.CurrentYear + 1;
            }

            string title = "Fast Forward Campaign";
            string extraInfo = "\n(no keys given for skipped years)";
            string cancelText = "Cancel";
            string okText = "Fast Forward";

            UIViews.showMessage(title, "Skip to year " + newYear + " and end this campaign?" + extraInfo, cancelText, okText);
        }
    }
}
