namespace ValleRa
{
	/// <summary>
	/// A point of the 480x320 screen that slides in a straight line to its target, with the screens' default
	/// timing of the slides (see MenuSlidePosX).
	/// </summary>
	public class MenuSlidePosXY
	{
		/// <summary>A point of the 480x320 screen.</summary>
		public struct Pos
		{
			public Pos(float X, float Y)
			{
				x = X;
				y = Y;
			}

			public float x;

			public float y;
		}

		/// <param name="P">Where it rests.</param>
		/// <param name="TimeStep">The steps in which it moves, in seconds.</param>
		public MenuSlidePosXY(Pos P, float TimeStep)
		{
			specs = MenuSlidePosX.MenuSlideSpecs.Default();
			timeStep = TimeStep;
			SetPos(P);
		}

		/// <summary>Gives it a new target and sets off towards it.</summary>
		public void SetTarget(Pos P)
		{
			target = P;
			// A moving point keeps its speed and just turns to the new target; only a stopped one
			// restarts at the start speed.
			if (!moving)
			{
				StartMove();
			}
		}

		/// <summary>Puts it at a point, at rest there.</summary>
		public void SetPos(Pos P)
		{
			pos = P;
			target = P;
			speed = 0f;
			moving = false;
		}

		/// <summary>Sets off towards the target at the start speed.</summary>
		public void StartMove()
		{
			speed = specs.startSpeed;
			// Compares exactly, so a target equal to the position leaves it at rest.
			moving = pos.x != target.x || pos.y != target.y;
		}

		public void Update(float DeltaT)
		{
			while (moving && DeltaT > 0f)
			{
				float dt = timeStep > 0f && DeltaT > timeStep ? timeStep : DeltaT;
				DeltaT -= dt;
				float dx = target.x - pos.x;
				float dy = target.y - pos.y;
				// Straight-line distance, so the speed applies along the line and is shared out
				// between x and y.
				float distance = (float)System.Math.Sqrt(dx * dx + dy * dy);
				float step = specs.Step(ref speed, distance, dt);
				// This also catches a distance of 0 while minSpeed is not negative, so the
				// divisions below never divide by zero.
				if (step >= distance)
				{
					pos = target;
					speed = 0f;
					moving = false;
				}
				else
				{
					pos.x += dx * step / distance;
					pos.y += dy * step / distance;
				}
			}
		}

		public bool IsStopped()
		{
			return !moving;
		}

		public Pos GetPos()
		{
			return pos;
		}

		private MenuSlidePosX.MenuSlideSpecs specs;

		private float timeStep;

		private Pos pos;

		private Pos target;

		private float speed;

		private bool moving;
	}
}
