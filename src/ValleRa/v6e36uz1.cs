/*
 * Keeps four best scores, one per range of aircraft.pec09tgt, stored through nc7324g8 under the
 * keys HighScore1 to HighScore4. ujh3na1b is the only entry point and runs only when
 * a7gwo3h4.y2q3662n() is true; the stored scores are read lazily on first need, compared with the
 * mission's crb02n2g, and written back only when one improves.
 */
using UnityEngine;

namespace ValleRa
{
    // Class that keeps track of saved high scores per aircraft era
    public class v6e36uz1
    {
        public static void ujh3na1b()
        {
            if (a7gwo3h4.y2q3662n())
            {
                UpdateHighScores();
            }
        }

        static private void LoadHighScores()
        {
            highScore1 = nc7324g8.gdt4t959("HighScore1");
            highScore2 = nc7324g8.gdt4t959("HighScore2");
            highScore3 = nc7324g8.gdt4t959("HighScore3");
            highScore4 = nc7324g8.gdt4t959("HighScore4");
            highScoresLoaded = true;
        }

        static private void SaveHighScores()
        {
            nc7324g8.wo405p5d("HighScore1", highScore1);
            nc7324g8.wo405p5d("HighScore2", highScore2);
            nc7324g8.wo405p5d("HighScore3", highScore3);
            nc7324g8.wo405p5d("HighScore4", highScore4);
        }

        static private void UpdateHighScores()
        {
            // All three bounds must hold or nothing is reported or saved: b7i9l2r7 at most
            // 5250000, x628j359 at most 100, and crb02n2g positive.
            if ((fyb60f0o.b7i9l2r7 <= 5250000) && (fyb60f0o.x628j359 <= 100) && (tu01pcmf.q4elicbm.crb02n2g > 0))
            {
                // b7i9l2r7 goes to a7gwo3h4.kh914ai5 only from MinReportedScore (50) up and when
                // q473csi7.e49z1396() is true, independently of the per-range check below.
                if ((fyb60f0o.b7i9l2r7 >= MinReportedScore) && q473csi7.e49z1396())
                {
                    a7gwo3h4.kh914ai5(fyb60f0o.b7i9l2r7);
                }
                if ((fyb60f0o.b7i9l2r7 > 0) && (tu01pcmf.q4elicbm.crb02n2g <= 5000))
                {
                    AircraftType aircraft = tu01pcmf.q4elicbm.f76qcvef;
                    if (aircraft != null)
                    {
                        // highScoresLoaded is never cleared, so the keys are read only once and
                        // the static fields serve afterwards.
                        if (!highScoresLoaded)
                        {
                            LoadHighScores();
                        }
                        bool changed = false;
                        // Ranges are tested in order, so pec09tgt 1965 fails the first test and
                        // lands in highScore2, reported as high02, while 1980 and later go to
                        // highScore4. The value compared is crb02n2g, not b7i9l2r7.
                        if (aircraft.pec09tgt <= 1959)
                        {
                            if (tu01pcmf.q4elicbm.crb02n2g > highScore1)
                            {
                                highScore1 = tu01pcmf.q4elicbm.crb02n2g;
                                a7gwo3h4.m3ya8skq("high01", highScore1);
                                changed = true;
                            }
                        }
                        else if (aircraft.pec09tgt <= 1969)
                        {
                            if (tu01pcmf.q4elicbm.crb02n2g > highScore2)
                            {
                                highScore2 = tu01pcmf.q4elicbm.crb02n2g;
                                a7gwo3h4.m3ya8skq("high02", highScore2);
                                changed = true;
                            }
                        }
                        else if (aircraft.pec09tgt <= 1979)
                        {
                            if (tu01pcmf.q4elicbm.crb02n2g > highScore3)
                            {
                                highScore3 = tu01pcmf.q4elicbm.crb02n2g;
                                a7gwo3h4.m3ya8skq("high03", highScore3);
                                changed = true;
                            }
                        }
                        else if (tu01pcmf.q4elicbm.crb02n2g > highScore4)
                        {
                            highScore4 = tu01pcmf.q4elicbm.crb02n2g;
                            a7gwo3h4.m3ya8skq("high04", highScore4);
                            changed = true;
                        }
                        // All four keys are rewritten together, but only when a score actually
                        // rose.
                        if (changed)
                        {
                            SaveHighScores();
                        }
                    }
                }
            }
        }

        private const int MinReportedScore = 50;

        private static int highScore1;

        private static int highScore2;

        private static int highScore3;

        private static int highScore4;

        private static bool highScoresLoaded;
    }
}
