/*
 * Asks whether the player will watch a reward video ad to unlock the aircraft for free. The alert
 * is shown on the first Update call made on a later frame than construction. Update returns -1
 * while no answer exists, then 1 when button 1 closed the alert and 0 for any other button.
 */
namespace ValleRa
{
    public class RewardVideoMessage
    {
        bool messageShown;
        int lastFrame;

        public RewardVideoMessage()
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
                    return 1; // Yes. I accept to watch full video and proceed with unlocking
                }
                else
                {
                    return 0; // No
                }
            }
            return -1; // still waiting for reply
        }

        void showDialog()
        {
            messageShown = true;

            string title = "Reward video ad available!";
            string extraInfo = "You can unlock this aircraft for free\njust by watching reward video ad!";
            string cancelText = "No thanks";
            string okText = "Yes, show me the ad";

            UIViews.showMessage(title, extraInfo, cancelText, okText);
        }
    }
}
