/*
 * Scalar form of the same damped-spring tracker: _position is the command, _rateCmd the output
 * that Update moves toward it, and _rate the speed of that output. Each step first advances the
 * output by the old rate. It then changes the rate by P times the error minus D times the rate,
 * clamped to ±rate_limit. Within both epsilons the output snaps to the command and _needsreset
 * becomes true; IsSettled reports this flag, and Update stays idle until SetCommand. ValueTuple
 * carries the gains this and the two-axis controller share.
 */
using System;

namespace ValleRa
{
    public class PID_Controller
    {
        private ValueTuple _gains;
        private float _position;
        private float _rate;
        private float _rateCmd;
        private bool _needsreset;

        public PID_Controller(float Position, ValueTuple Gains)
        {
            _gains = Gains;
            _position = Position;
            _rate = 0.0f;
            _rateCmd = Position;
            // Starts settled, with the output equal to the command.
            _needsreset = true;
        }
        public PID_Controller(float Output, float Rate, float Command, ValueTuple Gains)
        {
            _gains = Gains;
            _position = Command;
            _rate = Rate;
            _rateCmd = Output;
            // Lets a caller resume mid-motion. It starts active even when already inside the
            // epsilons, and the first Update then snaps it.
            _needsreset = false;
        }
        public void SetCommand(float Position)
        {
            _position = Position;
            _needsreset = false;
        }
        public float GetCommand()
        {
            return _position;
        }
        public void SetOutput(float Output)
        {
            _rateCmd = Output;
            // An output set from outside rechecks settling, so a value already inside the epsilons
            // leaves Update idle.
            _needsreset = IsClosedLoop();
        }
        public float GetOutput()
        {
            return _rateCmd;
        }
        public void SetRateFb(float Rate)
        {
            // External rate feedback is clamped to ±rate_limit before the settling check, so it
            // cannot exceed the limit Update enforces.
            _rate = Math.Misc.Clamp(-_gains.rate_limit, _gains.rate_limit, Rate);
            _needsreset = IsClosedLoop();
        }
        public float GetRateFb()
        {
            return _rate;
        }
        public bool IsSettled()
        {
            return _needsreset;
        }
        public void SetGains(ValueTuple Gains)
        {
            // The new gains apply on the next Update, but the settled flag is not rechecked. A
            // settled controller stays settled even when the new epsilons are tighter.
            _gains = Gains;
        }

        private bool IsClosedLoop()
        {
            return (System.Math.Abs(_position - _rateCmd) <= _gains.position_epsilon
                && System.Math.Abs(_rate) <= _gains.rate_epsilon);
        }

        public void Update(float DeltaTime)
        {
            if (!_needsreset)
            {
                if (IsClosedLoop())
                {
                    _needsreset = true;
                    _rate = 0.0f;
                    // Snapping puts the output exactly on the command and stops motion.
                    _rateCmd = _position;
                }
                else
                {
                    float error = _position - _rateCmd;
                    // For example, P=4, D=2, error 0.5 and rate 1 give an acceleration of 4*0.5 -
                    // 2*1 = 0, yet the output still advances by rate*dt.
                    float accel = _gains.P * error + -_gains.D * _rate;

                    _rateCmd += _rate * DeltaTime;
                    _rate += accel * DeltaTime;

                    _rate = Math.Misc.Clamp(-_gains.rate_limit, _gains.rate_limit, _rate);
                }

            }
        }

        public struct ValueTuple
        {
            public float P;           // Proportional gain
            public float D;           // 1st derivative gain on Rate
            public float rate_limit;
            public float position_epsilon;    // declare role closed loop when abs(position - rateCommand) <= position_epsilon
            public float rate_epsilon;    // declare role closed loop when abs(rate) <= rate_epsilon

            public ValueTuple(float _P, float _D, float Limit, float Position_Epsilon, float Rate_Epsilon)
            {
                P = _P;
                D = _D;
                rate_limit = Limit;
                position_epsilon = Position_Epsilon;
                rate_epsilon = Rate_Epsilon;
            }
        };
    };
}
