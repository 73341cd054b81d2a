/*
 * Holds message keys for display, with one delayed slot and a repeat guard. q2708826 parks a
 * message that t061htek moves into the queue once its delay runs out. ck3n0681 enqueues only when
 * nothing is queued, showing or pending, unless forced, and drops a repeat of the last message
 * until the 6-second cooldown ends. sdei11x2 is polled for the next key, and its null result marks
 * the display idle.
 */
using System.Collections.Generic;

namespace ValleRa
{
public partial class x10qm9wa
{
	private const double RepeatCooldown = 6d;
	// ==========================================

	private bool isShowing;
	private Queue<string> queue;
	private string pendingMessage;
	private double pendingDelay;

	private double repeatTimer;

	private string lastMessage;
	// ==========================================

	public x10qm9wa()
	{
		queue = new Queue<string>();
	}
	// ==========================================

	public void i83hz2z8()
	{
		if ((object)queue != null)
		{
			queue.Clear();
			// Unlike mw22b2m7, this also drops the queue object itself.
			queue = null;
		}

		pendingMessage = null;
	}
	// ==========================================

	public void t061htek(double deltaTime)
	{
		if (pendingMessage != null)
		{
			pendingDelay -= deltaTime;

			if (pendingDelay <= 0)
			{
				queue.Enqueue(pendingMessage);

				pendingMessage = null;
				pendingDelay = 0;
			}
		}

		// The repeat cooldown counts down only while nothing is being shown.
		if (!isShowing && repeatTimer > 0)
		{
			repeatTimer -= deltaTime;
		}
	}
	// ==========================================

	public string sdei11x2()
	{
		if (queue.Count > 0)
		{
			isShowing = true;
			return queue.Dequeue();
		}
		isShowing = false;
		return null;
	}
	// ==========================================

	public void q2708826(string message, double delay = 0d)
	{
		// There is only one pending slot, so a second call replaces the earlier message and its
		// delay.
		pendingMessage = message;
		pendingDelay = delay;
	}
	// ==========================================

	public void ck3n0681(string message, bool force)
	{
		if (force || ((queue.Count == 0 && !isShowing) && (force || pendingMessage == null)))
		{
			// force skips the busy check but not the repeat check.
			if (!StringUtil.Equal(lastMessage, message, true) || repeatTimer <= 0f)
			{
				queue.Enqueue(message);
				lastMessage = message;
				repeatTimer = RepeatCooldown;
			}
		}
	}
	// ==========================================

	public void ps6hj56n()
	{
		queue.Enqueue("spS0");
		queue.Enqueue("spS1");
		// Zeroing the cooldown lets the next ck3n0681 repeat its last message at once.
		repeatTimer = 0d;
	}
	// ==========================================

	public void ar6ibki9(bool success)
	{
		if (success)
		{
			queue.Enqueue("spMS");
		}
		else
		{
			queue.Enqueue("spMF");
		}
	}
	// ==========================================

	public void mw22b2m7()
	{
		if ((object)queue != null)
		{
			queue.Clear();
		}

		pendingMessage = null;
	}
}
}
