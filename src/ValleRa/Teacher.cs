/*
 * Picks a character index from the CSVManager_ReadingTW table. A candidate's [characterID,
 * endOfLevel] range must cover a target level clamped to 1954–1992, and the candidate must not
 * already be among the given students. The chance of each candidate is weighted by
 * GetNumOfPreAppearance. The two entry methods first pick a random target level from DVAR energy
 * and the student level, which is used only while TW_ERA.teachRoomGroup is set and has
 * loseCondition. GetMaxLevel looks above the reference character's ID and GetMaxLevelBelow looks
 * at or below it. When either has two or fewer weighted candidates, it falls back to
 * GetMaxLevelForIndex, which accepts any covering character. The result is -1 when no candidate is
 * found.
 */
using System.Collections.Generic;
using ValleRa.Math;

namespace ValleRa
{
    public class Teacher
    {
        static bool IsTeaching()
        {
            return TW_ERA.teachRoomGroup != null && TW_ERA.teachRoomGroup.loseCondition;
        }

        public static int GetStartTeachingClass(CharacterStatus_ReadingTW a, List<TeachRoom.Student> student)
        {
            int startLv = System.Math.Max(a.characterID, 1954); //饱读诗文的教师还是要打底，防止难度过低
            int toLv = DVAR.studentLevel;
            if (IsTeaching())
            {
                // While teaching, the start level rises by half the energy and the end level is
                // DVAR.studentLevel. Otherwise the end is start + energy/10; for example, ID 1960
                // with energy 40 gives the range 1960–1964.
                startLv += DVAR.nowEnergyPoint / 2;
            }
            else
            {
                toLv = startLv + DVAR.nowEnergyPoint / 10;
            }
            int tempTo = toLv;
            // If the range is empty or reversed, the end level is used as it is.
            if (startLv < toLv)
            {
                tempTo = ValleRa.Math.Random.GetRandomRange(startLv, toLv);
            }
            return GetMaxLevel(a, tempTo, student);
        }
        public static int GetMaxClass(CharacterStatus_ReadingTW a, List<TeachRoom.Student> player, int nowChar)
        {
            int startLv = 1954;
            // The upper level is capped at 1992.
            int toLv = System.Math.Min(a.characterID, 1992);
            if (IsTeaching())
            {
                toLv = DVAR.studentLevel;
                if (DVAR.nowEnergyPoint == 0)
                {
                    toLv -= 2;
                }
                else if (DVAR.nowEnergyPoint <= 10)
                {
                    toLv--;
                }
                // The window widens as energy drops: energy 40 gives toLv-4, and energy 0 gives
                // (studentLevel-2)-6. Energy of 120 or more puts startLv at or above toLv, so no
                // random draw is made.
                startLv = toLv - (6 - DVAR.nowEnergyPoint / 20);
            }
            else
            {
                // Outside teaching the range collapses, so the target is exactly min(ID, 1992).
                startLv = toLv;
            }
            int tempTo = toLv;
            if (startLv < toLv)
            {
                tempTo = ValleRa.Math.Random.GetRandomRange(startLv, toLv);
            }
            return GetMaxLevelBelow(a, tempTo, player, nowChar);
        }
        public static int GetMaxLevel(CharacterStatus_ReadingTW a, int maxLevel, List<TeachRoom.Student> student)
        {
            int nowLv = ValleRa.Math.Misc.Clamp<int>(1954, 1992, maxLevel);
            IndexWeight index = new IndexWeight();
            int backLv = -1;
            int len = CSVManager_ReadingTW.GetNumOfCharacter();
            for (int i = 0; i < len; i++)
            {
                CharacterStatus_ReadingTW tester = CSVManager_ReadingTW.GetCharacter(i);
                if (tester != null && tester.generated && tester.characterID <= nowLv && tester.endOfLevel >= nowLv)
                {
                    // Only characters above the reference ID are weighted candidates. Covering
                    // characters at or below it are only used to track backLv, the highest such
                    // ID.
                    if (tester.characterID > a.characterID)
                    {
                        if (tester.NoStudentIs(student))
                        {
                            index.Add(i, tester.GetNumOfPreAppearance());
                        }
                    }
                    else if (tester.characterID > backLv)
                    {
                        backLv = tester.characterID;
                    }
                }
            }
            // If nothing above qualified, it widens to any covering character whose ID is within 2
            // of that highest lower ID.
            if (index.NewMethod() == 0 && backLv != -1)
            {
                backLv -= 2;
                for (int i = 0; i < len; i++)
                {
                    CharacterStatus_ReadingTW tester = CSVManager_ReadingTW.GetCharacter(i);
                    if (tester != null && tester.generated && tester.characterID <= nowLv && tester.endOfLevel >= nowLv && tester.characterID >= backLv && tester.NoStudentIs(student))
                    {
                        index.Add(i, tester.GetNumOfPreAppearance());
                    }
                }
            }
            // More than two weighted candidates are needed here; otherwise every covering
            // character is allowed, with no index left out.
            if (index.NewMethod() > 2)
            {
                return index.GetRandomIndex();
            }
            return GetMaxLevelForIndex(nowLv, student, -1);
        }
        public static int GetMaxLevelBelow(CharacterStatus_ReadingTW a, int maxLevel, List<TeachRoom.Student> student, int index)
        {
            int nowLv = ValleRa.Math.Misc.Clamp<int>(1954, 1992, maxLevel);
            IndexWeight _weight = new IndexWeight();
            int count = CSVManager_ReadingTW.GetNumOfCharacter();
            for (int i = 0; i < count; i++)
            {
                // The caller's current character index is left out here and in the fallback.
                if (index != i)
                {
                    CharacterStatus_ReadingTW tester = CSVManager_ReadingTW.GetCharacter(i);
                    if (tester != null && tester.generated && tester.characterID <= nowLv && tester.endOfLevel >= nowLv && tester.characterID <= a.characterID && tester.NoStudentIs(student))
                    {
                        _weight.Add(i, tester.GetNumOfPreAppearance());
                    }
                }
            }
            if (_weight.NewMethod() > 2)
            {
                return _weight.GetRandomIndex();
            }
            return GetMaxLevelForIndex(nowLv, student, index);
        }
        public static int GetMaxLevelForIndex(int maxLevel, List<TeachRoom.Student> student, int index)
        {
            int nowLv = ValleRa.Math.Misc.Clamp<int>(1954, 1992, maxLevel);
            IndexWeight _weight = new IndexWeight();
            int count = CSVManager_ReadingTW.GetNumOfCharacter();
            for (int i = 0; i < count; i++)
            {
                if (index != i)
                {
                    CharacterStatus_ReadingTW tester = CSVManager_ReadingTW.GetCharacter(i);
                    if (tester != null && tester.generated && tester.characterID <= nowLv && tester.endOfLevel >= nowLv && tester.NoStudentIs(student))
                    {
                        _weight.Add(i, tester.GetNumOfPreAppearance());
                    }
                }
            }
            // Here one weighted candidate is enough.
            if (_weight.NewMethod() > 0)
            {
                return _weight.GetRandomIndex();
            }
            return -1;
        }
    }
}
