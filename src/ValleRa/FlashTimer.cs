namespace ValleRa
{
    // Class generates a flashing timer for HUD elements that toggles each time the rate elapses
    public class FlashTimer
    {
        public FlashTimer(float Rate)
        {
            time = 0.0f;
            rate = Rate;
            flash = false;
        }

        public void Update(float DeltaT)
        {
            time += DeltaT;
            if (time > rate)
            {
                flash = !flash;
                // Subtracting keeps the overshoot, so timing doesn't drift; one update toggles at
                // most once, even when DeltaT spans several rates.
                time -= rate;
            }
        }

        public bool IsFlashing()
        {
            return flash;
        }

        private readonly float rate;
        private float time;
        private bool flash;
    }
}
