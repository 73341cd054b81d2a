// Stand-in for the Prime31 Etcetera plug-in for Android (EtceteraAndroid and EtceteraAndroidManager): the native
// alert dialog. The open alert is drawn through the GUI each frame, on top of the game (a box with the title and
// the message, and a button for each choice), so that the screen print shows it; a tap on one of its buttons
// answers it through the manager's events, as the native dialog would.
using System;
using UnityEngine;

namespace Prime31
{
	public static class EtceteraAndroid
	{
		/// <summary>An alert with one button.</summary>
		public static void showAlert(string title, string message, string positiveButton)
		{
			EtceteraAndroidManager.Open(title, message, null, positiveButton, null);
		}

		/// <summary>An alert with a positive (right) and a negative (left) button.</summary>
		public static void showAlert(string title, string message, string positiveButton, string negativeButton)
		{
			EtceteraAndroidManager.Open(title, message, null, positiveButton, negativeButton);
		}

		/// <summary>An alert with a text field; the hint is shown while the text is empty.</summary>
		public static void showAlertPrompt(string title, string message, string promptHint, string promptText, string positiveButton, string negativeButton)
		{
			EtceteraAndroidManager.Open(title, message, string.IsNullOrEmpty(promptText) ? promptHint : promptText, positiveButton, negativeButton);
			EtceteraAndroidManager.prompt = promptText ?? "";
		}
	}

	/// <summary>Receives the native dialog's answers and hands them to the app through its events.</summary>
	public class EtceteraAndroidManager : MonoBehaviour
	{
		public static event Action<string> alertButtonClickedEvent;

		public static event Action alertCancelledEvent;

		public static event Action<string> promptFinishedWithTextEvent;

		public static event Action promptCancelledEvent;

		private static string alertTitle;

		private static string alertMessage;

		private static string fieldText;

		private static string positive;

		private static string negative;

		/// <summary>The prompt's text, or null when the open alert has no text field.</summary>
		internal static string prompt;

		internal static void Open(string title, string message, string field, string positiveButton, string negativeButton)
		{
			alertTitle = title;
			alertMessage = message;
			fieldText = field;
			positive = positiveButton;
			negative = negativeButton;
			prompt = null;
			GameObject go = GameObject.Find("EtceteraAndroidManager");
			if (go == null)
			{
				go = new GameObject("EtceteraAndroidManager");
				DontDestroyOnLoad(go);
				go.AddComponent<EtceteraAndroidManager>();
			}
			go.GetComponent<EtceteraAndroidManager>().open = true;
		}

		private bool open;

		private void OnGUI()
		{
			if (!open)
			{
				return;
			}
			float w = Screen.width;
			float h = Screen.height;
			Rect box = new Rect(0.125f * w, 0.25f * h, 0.75f * w, 0.5f * h);
			string text = string.IsNullOrEmpty(alertTitle) ? alertMessage : alertTitle + "\n" + alertMessage;
			if (fieldText != null)
			{
				text += "\n[" + fieldText + "]";
			}
			GUI.Box(box, text);
			float bw = 0.25f * w;
			float bh = 0.1f * h;
			float by = box.y + box.height - bh - 0.03f * h;
			bool twoButtons = negative != null;
			Rect positiveRect = new Rect(twoButtons ? box.x + box.width - bw - 0.03f * w : box.x + 0.5f * (box.width - bw), by, bw, bh);
			if (twoButtons && GUI.Button(new Rect(box.x + 0.03f * w, by, bw, bh), negative))
			{
				Answer(negative);
			}
			else if (GUI.Button(positiveRect, positive))
			{
				Answer(positive);
			}
		}

		private void Answer(string button)
		{
			open = false;
			if (prompt != null)
			{
				if (button == positive)
				{
					if (promptFinishedWithTextEvent != null)
					{
						promptFinishedWithTextEvent(prompt);
					}
				}
				else if (promptCancelledEvent != null)
				{
					promptCancelledEvent();
				}
			}
			else if (alertButtonClickedEvent != null)
			{
				alertButtonClickedEvent(button);
			}
		}
	}
}
