namespace ValleRa
{
	/// <summary>
	/// A position on one axis of the 480x320 screen that slides to its target: it sets off at a start speed,
	/// speeds up to a top speed, slows down as it nears the target (the distance halving every end half-time)
	/// and stops on it.
	/// </summary>
	public class MenuSlidePosX
	{
		/// <summary>
		/// The timing of a slide.
		/// </summary>
		public class MenuSlideSpecs
		{
			public MenuSlideSpecs(float EndHalfTime, float StartHalfTime, float Speed, float MinSpeed, float StartSpeed)
			{
				endHalfTime = EndHalfTime;
				startHalfTime = StartHalfTime;
				speed = Speed;
				minSpeed = MinSpeed;
				startSpeed = StartSpeed;
			}

			/// <summary>The screens' default timing (AppGlobals.FlightModel).</summary>
			public static MenuSlideSpecs Default()
			{
				d44v6u11.y6w4z88j t = AppGlobals.FlightModel;
				return new MenuSlideSpecs(t.om6g10nc, t.kil02ves, t.y3p9a682, t.v0qdng3i, t.yj28bo89);
			}

			/// <summary>Half-time of the slowing down near the target, in milliseconds.</summary>
			public float endHalfTime;

			/// <summary>Half-time of the speeding up to the top speed, in milliseconds.</summary>
			public float startHalfTime;

			/// <summary>Top speed, in screen units a second.</summary>
			public float speed;

			/// <summary>Least speed, so that the slide ends.</summary>
			public float minSpeed;

			/// <summary>Speed at which the slide sets off from rest.</summary>
			public float startSpeed;

			/// <summary>Moves a speed on by one time step towards a target at that distance; returns the way made.</summary>
			public float Step(ref float Speed, float Distance, float DeltaT)
			{
				if (startHalfTime > 0f)
				{
					// Closes the gap to the top speed so that it halves every startHalfTime ms;
					// DeltaT is in seconds, hence the 1000. For example, DeltaT 0.05 s with a 50
					// ms half-time closes half the gap.
					Speed += (speed - Speed) * (1f - (float)System.Math.Pow(2.0, -1000.0 * DeltaT / startHalfTime));
				}
				else
				{
					// A half-time of zero or less jumps straight to the top speed.
					Speed = speed;
				}
				if (endHalfTime > 0f)
				{
					// 693.147 is 1000·ln 2: at this speed the distance would halve every
					// endHalfTime ms. For example, 100 units left with a 100 ms half-time caps the
					// speed at about 693 units a second.
					float brake = Distance * 693.147f / endHalfTime;
					if (Speed > brake)
					{
						Speed = brake;
					}
				}
				// The brake goes to zero near the target, so this floor is what lets a step cover
				// the last distance, as long as minSpeed is above zero.
				if (Speed < minSpeed)
				{
					Speed = minSpeed;
				}
				return Speed * DeltaT;
			}
		}

		/// <param name="X">Where it starts.</param>
		/// <param name="Speed">Its speed at the start; from rest (0) it sets off at the start speed of the timing.</param>
		/// <param name="XT">Its target.</param>
		/// <param name="Specs">The timing of the slide.</param>
		public MenuSlidePosX(float X, float Speed, float XT, MenuSlideSpecs Specs)
		{
			// TimeStep 0 makes each Update take the whole DeltaT as one step.
			_Init(X, Speed, XT, Specs, 0f);
		}

		/// <param name="X">Where it starts.</param>
		/// <param name="Speed">Its speed at the start.</param>
		/// <param name="XT">Its target.</param>
		/// <param name="TimeStep">The steps in which it moves, in seconds; the timing is the screens' default.</param>
		public MenuSlidePosX(float X, float Speed, float XT, float TimeStep)
		{
			_Init(X, Speed, XT, MenuSlideSpecs.Default(), TimeStep);
		}

		public void Update(float DeltaT)
		{
			// Cuts a long frame into steps of at most timeStep, so a slow frame follows the same
			// path as several quick ones.
			while (moving && DeltaT > 0f)
			{
				float dt = timeStep > 0f && DeltaT > timeStep ? timeStep : DeltaT;
				DeltaT -= dt;
				float distance = System.Math.Abs(xT - x);
				float step = specs.Step(ref speed, distance, dt);
				// Lands exactly on the target instead of passing it, and stops.
				if (step >= distance)
				{
					x = xT;
					speed = 0f;
					moving = false;
				}
				else
				{
					// Works with the target on either side of x.
					x += xT > x ? step : -step;
				}
			}
		}

		public float GetX()
		{
			return x;
		}

		public float GetXT()
		{
			return xT;
		}

		/// <summary>Puts it back at a start point, to slide to its target again.</summary>
		public void SetXInit(float X)
		{
			x = X;
			// Restarts at the start speed kept from construction, not at the speed it last had.
			speed = startSpeed;
			// Compares exactly, so starting on the target leaves it stopped at once.
			moving = x != xT;
		}

		/// <summary>Gives it a new target to slide to.</summary>
		public void SetX(float XT)
		{
			xT = XT;
			// Keeps the current speed, so a new target mid-slide carries on smoothly. After a
			// finished slide the speed is 0, so it sets off from rest rather than at the start
			// speed.
			moving = x != xT;
		}

		public bool StoppedMove()
		{
			return !moving;
		}

		private void _Init(float X, float Speed, float XT, MenuSlideSpecs Specs, float TimeStep)
		{
			specs = Specs;
			timeStep = TimeStep;
			// A start speed above 0 overrides the timing's own, and every SetXInit restarts at the
			// chosen value.
			startSpeed = Speed > 0f ? Speed : Specs.startSpeed;
			xT = XT;
			// xT has to be set first, because SetXInit compares against it.
			SetXInit(X);
		}

		private MenuSlideSpecs specs;

		private float timeStep;

		private float x;

		private float xT;

		private float speed;

		private float startSpeed;

		private bool moving;
	}
}
