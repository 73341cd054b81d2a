/*
 * Drives a two-axis output toward a commanded point as a damped spring, one Update call per frame.
 * _position holds the command and _rateCmd the current output. The output is moved each step by
 * _rate, which P times the error pushes and D times itself brakes. Once both axes fall inside the
 * gains' epsilons, the output snaps to the command and needsReset turns true. After that, Update
 * does nothing until SetCommand clears the flag.
 */
namespace ValleRa
{
    public class PID6DOF_Controller
    {
        private PID_Controller.ValueTuple _gains;
        private Vector2F _rateCmd;
        private Vector2F _rate;
        private Vector2F _position;
        public bool needsReset;

        public PID6DOF_Controller(Vector2F Position, PID_Controller.ValueTuple Gains)
        {
            _gains = Gains;
            _rateCmd = Position;
            _rate.x = 0.0f;
            _rate.y = 0.0f;
            _position = Position;
            // Output starts on the command, so the controller begins settled.
            needsReset = true;
        }
        public PID6DOF_Controller(Vector2F Output, Vector2F Rate, Vector2F Command, PID_Controller.ValueTuple Gains)
        {
            _gains = Gains;
            _rateCmd = Output;
            _rate = Rate;
            _position = Command;
            needsReset = false;
        }
        public void SetCommand(Vector2F Position)
        {
            _position = Position;
            needsReset = false;
        }
        public void SetOutput(Vector2F Output)
        {
            _rateCmd = Output;
            // Here needsReset true means settled, so a new output stays active only if it is not
            // already within the epsilons of the command.
            needsReset = IsClosedLoop();
        }
        public Vector2F GetOutput()
        {
            return _rateCmd;
        }
        public void PresetRate()
        {
            // Seeds the rate at 0.4 times the proportional pull, so motion starts without waiting
            // for an acceleration step. For example, P=5, command 2 and output 0 give a rate of 4
            // on that axis; it is clamped to rate_limit only in Update.
            _rate.x = 0.4f * _gains.P * (_position.x - _rateCmd.x);
            _rate.y = 0.4f * _gains.P * (_position.y - _rateCmd.y);
        }
        public bool IsSettled()
        {
            return needsReset;
        }

        private bool IsClosedLoop()
        {
            return System.Math.Abs(_position.x - _rateCmd.x) <= _gains.position_epsilon
                && System.Math.Abs(_rate.x) <= _gains.rate_epsilon
                && System.Math.Abs(_position.y - _rateCmd.y) <= _gains.position_epsilon
                && System.Math.Abs(_rate.y) <= _gains.rate_epsilon;
        }

        public void Update(float DeltaTime)
        {
            if (!needsReset)
            {
                float errorX = _position.x - _rateCmd.x;
                float errorY = _position.y - _rateCmd.y;
                if (IsClosedLoop())
                {
                    // Snapping removes the residual error below the epsilons and zeros the rate,
                    // so the output cannot drift after settling.
                    needsReset = true;
                    _rate.x = 0.0f;
                    _rate.y = 0.0f;
                    _rateCmd = _position;
                }
                else
                {
                    float accelX = _gains.P * errorX + -_gains.D * _rate.x;
                    float accelY = _gains.P * errorY + -_gains.D * _rate.y;

                    // The output moves by the rate from before this step's acceleration. For
                    // example, P=2, D=1, error 1, rate 0 and dt 0.1 leave the output unchanged and
                    // set the rate to 0.2, which moves the output 0.02 on the next step.
                    _rateCmd.x += _rate.x * DeltaTime;
                    _rateCmd.y += _rate.y * DeltaTime;
                    _rate.x += accelX * DeltaTime;
                    _rate.y += accelY * DeltaTime;

                    // Clamp takes (min, max, value). Each axis is bounded on its own, so the
                    // combined speed can reach rate_limit times the square root of two.
                    _rate.x = Math.Misc.Clamp(-_gains.rate_limit, _gains.rate_limit, _rate.x);
                    _rate.y = Math.Misc.Clamp(-_gains.rate_limit, _gains.rate_limit, _rate.y);
                }

            }
        }

        /// <summary>
        /// A value type, so _rateCmd = _position copies both components rather than sharing them.
        /// </summary>
        public struct Vector2F
        {
            public float x;
            public float y;

            public Vector2F(float X, float Y)
            {
                x = X;
                y = Y;
            }

            public override string ToString()
            {
                return string.Format("<{0}, {1}>", x, y);
            }
        };
    };
}
