using UnityEngine;

namespace ValleRa
{
    /// <summary>
    /// Centred message box that fades in, closes itself after a timeout or on any touch, and fades
    /// out.
    /// </summary>
    public class UniMessage
    {
        /*******************
         *   private data  *
         *******************/

        private FadeAnimator    m_fader;
        private float           m_timer;
        private float           m_timeout;
        private Rect            m_boxRect;
        private Rect            m_txtRect;
        private string          m_msg;
        private bool            m_closing;
        private GUIStyle        m_style;
        private Color           m_color;
        private bool            m_leftAlign;
        private bool            m_initialized;
        private bool            m_shown;

        /**************************
         *  external interface    *
         **************************/

        /// <param name="Msg">Message to display.</param>
        public UniMessage(string Msg)
        {
            // Defaults: a 240x40 box, a 10-second timeout, centred text.
            _Init(Msg, 240.0f, 40.0f, 10.0f, Color.white, false);
        }

        /// <param name="Msg">Message to display.</param>
        /// <param name="TextColor">Message text color.</param>
        public UniMessage(string Msg, Color TextColor)
        {
            _Init(Msg, 240.0f, 40.0f, 10.0f, TextColor, false);
        }

        /// <param name="Msg">Message to display.</param>
        /// <param name="TextColor">Message text color.</param>
        /// <param name="Timeout">Time in seconds before the message closes itself.</param>
        public UniMessage(string Msg, Color TextColor, float Timeout)
        {
            _Init(Msg, 240.0f, 40.0f, Timeout, TextColor, false);
        }

        /// <param name="Msg">Message to display.</param>
        /// <param name="Width">Width of the message box in virtual screen units.</param>
        /// <param name="Height">Height of the message box in virtual screen units.</param>
        /// <param name="Timeout">Time in seconds before the message closes itself.</param>
        /// <param name="TextColor">Message text color.</param>
        /// <param name="LeftAlign">if true, the text is left aligned instead of centered.</param>
        public UniMessage(string Msg, float Width, float Height, float Timeout, Color TextColor, bool LeftAlign)
        {
            _Init(Msg, Width, Height, Timeout, TextColor, LeftAlign);
        }

        /// <summary>
        /// Runs the fade animation and the timeout.  The message closes once the
        /// timeout has passed or the screen is touched.</summary>
        /// <returns>
        /// Return true when the message has faded out and is done.</returns>
        public bool Update()
        {
            // An empty or null message makes _Init return early, so Update reports done straight
            // away. Once a fade-out finishes, m_fader is null and later calls also return true.
            if (!m_initialized || m_fader == null)
            {
                return true;
            }

            m_fader.Update();

            bool done = false;

            // The timeout runs only after the fade-in has finished, and not during closing. Any
            // touch closes the message early.
            if (!m_closing && m_shown)
            {
                m_timer += Time.deltaTime;
                if (m_timer > m_timeout || Input.touchCount > 0)
                {
                    Close();
                }
            }

            // Checked after the timeout, so counting begins on the frame after the fade-in
            // completes.
            if (m_fader.IsFadedIn())
            {
                m_shown = true;
            }

            // Releases the style, font and text once fully faded out, and turns off the animation
            // flag that _Init turned on.
            if (m_closing && m_fader.IsFadedOut())
            {
                if (m_style != null)
                {
                    m_style.font = null;
                    m_style = null;
                }
                m_fader = null;
                m_msg = null;
                AWGame.TurnOffAnimation();
                done = true;
            }

            return done;
        }

        /// <summary>
        /// Draw the message box.</summary>
        public void OnGUI()
        {
            FadeGUI.Begin(m_fader);

            // The style is built on the first draw.
            if (m_style == null)
            {
                m_style = new GUIStyle();
                m_style.font = AWGame.GetMessageFont();
                if (!m_leftAlign)
                {
                    m_style.alignment = TextAnchor.MiddleCenter;
                }
                else
                {
                    m_style.alignment = TextAnchor.MiddleLeft;
                }
                m_style.normal.textColor = m_color;
                m_style.wordWrap = true;
            }

            // Restores contentColor so GUI drawn afterwards is not tinted with the message colour.
            Color oldColor = GUI.contentColor;
            GUI.contentColor = m_color;
            GUI.Box(m_boxRect, string.Empty);
            GUI.Label(m_txtRect, m_msg, m_style);
            GUI.contentColor = oldColor;

            FadeGUI.End();
        }

        public bool IsShown()
        {
            return m_shown;
        }

        public bool IsClosing()
        {
            return m_closing;
        }

        /// <summary>
        /// Can be called during the fade-in; Update then waits for the fade-out to finish.
        /// </summary>
        public void Close()
        {
            m_fader.FadeOut();
            m_closing = true;
        }

        //***************************** private routines

        //********************************************************* _Init()
        void _Init(string msg, float width, float height, float timeout, Color color, bool leftAlign)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            m_fader = new FadeAnimator();
            m_fader.FadeIn();

            m_closing = false;
            m_shown = false;
            m_msg = msg;
            m_timeout = timeout;
            m_timer = 0.0f;
            m_color = color;

            m_boxRect = new Rect();
            // Centred in the 480x320 virtual screen before scaling; for 240x40 the box starts at
            // (120, 140).
            m_boxRect.x = BackgroundSprite.ScaleX(0.5f * (480.0f - width));
            m_boxRect.y = BackgroundSprite.ScaleY(0.5f * (320.0f - height));
            m_boxRect.width = BackgroundSprite.ScaleX(width);
            m_boxRect.height = BackgroundSprite.ScaleY(height);

            // The text area matches the box, inset 5 virtual units on the left and on the right.
            m_txtRect = m_boxRect;
            m_txtRect.x += BackgroundSprite.ScaleX(5.0f);
            m_txtRect.width -= 2.0f * BackgroundSprite.ScaleX(5.0f);

            m_leftAlign = leftAlign;

            // Kept on until the fade-out completes in Update.
            AWGame.TurnOnAnimation();
            m_initialized = true;
        }
    } // end of class definition: UniMessage

    /// <summary>
    /// Wraps an ErrorMessage. Once it reports done, done stays true and nothing more is drawn.
    /// </summary>
    public class NetworkDownMessage
    {
        private const float     MessageTimeout = 6.0f;  // seconds

        private bool            done;
        private ErrorMessage    messageBox;

        //***************************** external interface methods

        //********************************************************* Constructor
        public NetworkDownMessage()
        {
            messageBox = new ErrorMessage("\nIn-app purchasing is disabled.");
        }

        //********************************************************* Constructor
        public NetworkDownMessage(string Msg)
        {
            messageBox = new ErrorMessage(Msg);
        } // end of constructor

        //*********************************** external interface methods

        //********************************************************* Update()
        public bool Update()
        {
            // When there is no box, setting done first makes the check below skip the call on
            // null.
            if ( messageBox == null )
            {
                done = true;
            }

            // The box is dropped once it finishes, so OnGUI stops drawing it.
            if (!done && messageBox.Update())
            {
                messageBox = null;
                done = true;
            }
            return done;
        } // end of function: Update()

        //********************************************************* OnGUI()
        public void OnGUI()
        {
            if (messageBox != null)
            {
                messageBox.OnGUI();
            }
        } // end of function: OnGUI()

    } // end of class definition: NetworkDownMessage

}  // end of ValleRa namespace
