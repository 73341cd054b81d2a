/*
 * Keeps hidden copies of the health, will and energy values from DVAR and checks the live values
 * against them, restoring them or raising flags on a mismatch. IndexWeight is a separate helper
 * that picks an index at random, with each index's chance in proportion to its weight. Start must
 * run before any other ERAManager call, because it creates the XorInt holders that the other
 * methods read. SinaNow copies the live values into those holders, and IsValid compares the two
 * sets. RefuseNowBack copies the stored values back into DVAR.
 */
using UnityEngine;
using System.Collections.Generic;
using ValleRa.Math;

namespace ValleRa
{
    public class IndexWeight
    {
        /// <summary>
        /// Sum of all stored weights, kept in step by Add, Remove and Clear; it sets the range of
        /// the random draw.
        /// </summary>
        private int m_TotalWeight;
        List<Weight> m_Weights;

        public IndexWeight()
        {
            m_Weights = new List<Weight>();
        }
        /// <summary>
        /// Weights of zero or less are ignored, so such an index never gets stored and is never
        /// returned by a draw.
        /// </summary>
        public void Add(int index, int weight)
        {
            if (weight > 0)
            {
                Weight myWeight = new Weight(index, weight);
                m_Weights.Add(myWeight);
                m_TotalWeight += weight;
            }
        }
        public void Remove(int index)
        {
            // Removes only the first entry with a matching index. Returning at once means the list
            // is never walked again after it has changed.
            foreach (Weight a_tWeight in m_Weights)
            {
                if (a_tWeight.IsIndex(index))
                {
                    m_TotalWeight -= a_tWeight.weight;
                    m_Weights.Remove(a_tWeight);
                    return;
                }
            }
        }
        /// <summary>
        /// Returns -1 when nothing with a positive weight is stored.
        /// </summary>
        public int GetRandomIndex()
        {
            if (m_Weights.Count > 0 && m_TotalWeight > 0)
            {
                int weight = ValleRa.Math.Random.GetRandom(m_TotalWeight);
                return IndexOf(weight);
            }
            return -1;
        }
        public int GetRandomIndex(JaggedRandom random)
        {
            if (m_Weights.Count > 0 && m_TotalWeight > 0)
            {
                int weight = random.Next(m_TotalWeight);
                return IndexOf(weight);
            }
            return -1;
        }

        /// <summary>
        /// Walks a running total over the entries in order. With entries (3, weight 2) and (7,
        /// weight 5), a draw of 4 gives running totals 2 and then 7; since 4 &lt; 7, index 7 is
        /// returned.
        /// </summary>
        int IndexOf(int weight)
        {
            int currentWeight = 0;
            foreach (Weight a_tWeight in m_Weights)
            {
                currentWeight += a_tWeight.weight;
                if (weight < currentWeight)
                {
                    return a_tWeight.index;
                }
            }
            return -1;
        }
        public int GetWeightOfIndex(int index)
        {
            foreach (Weight a_tWeight in m_Weights)
            {
                if (a_tWeight.IsIndex(index))
                {
                    return a_tWeight.weight;
                }
            }
            return -1;
        }
        public void Clear()
        {
            m_Weights.Clear();
            m_TotalWeight = 0;
        }
        class Weight
        {
            public readonly int index;
            public readonly int weight;

            public Weight(int _index, int _value)
            {
                index = _index;
                weight = _value;
            }
            public bool IsIndex(int n)
            {
                return index == n;
            }
        }

        /// <summary>
        /// Number of stored entries, which counts only those added with a positive weight.
        /// </summary>
        public int NewMethod()
        {
            return m_Weights.Count;
        }
    }
    public class ERAManager
    {

        static XorInt m_HealthPos;
        static XorInt m_WillPos;
        static XorInt m_EnergyPos;

        /// <summary>
        /// Acts only once: after disableRebellion is set, later calls change nothing.
        /// </summary>
        static void DetectIrregular()
        {
            if (!DVAR.disableRebellion)
            {
                DVAR.disableRebellion = true;
                DVAR.irregularDetected = true;
            }
        }


        public static int GetHealthPosX()
        {
            return m_HealthPos.GetValue();
        }
        public static int GetEnergyPosX()
        {
            return m_EnergyPos.GetValue();
        }

        public static void Start()
        {
            m_HealthPos = new XorInt();
            m_WillPos = new XorInt();
            m_EnergyPos = new XorInt();
            SinaNow();
        }
        /// <summary>
        /// Saves the current values again without creating new holders, so Start must already have
        /// run.
        /// </summary>
        public static void StartByERA()
        {
            SinaNow();
        }
        /// <summary>
        /// On a mismatch it raises the flags and also puts the saved values back into DVAR.
        /// </summary>
        public static void EncourageBySelf()
        {
            if (!IsValid())
            {
                DetectIrregular();
                RefuseNowBack();
            }
        }
        /// <summary>
        /// Same check as EncourageBySelf, but the values are left as they are.
        /// </summary>
        public static void RefreshOnly()
        {
            if (!IsValid())
            {
                DetectIrregular();
            }
        }


        public static void CheckRefuseBack()
        {
            // A round count of zero or less with any will or energy left counts as irregular.
            if (DVAR.nowRoudNumber <= 0)
            {
                if (DVAR.nowWillPoint > 0 || DVAR.nowEnergyPoint > 0)
                {
                    DetectIrregular();
                }
            }
            if (DVAR.nowWillPoint <= 0 && DVAR.nowEnergyPoint > 0)
            {
                DetectIrregular();
            }
            // IsLoveDead returns false once disableRebellion is set, but DetectIrregular does
            // nothing then.
            if (!IsLoveDead())
            {
                DetectIrregular();
            }
        }

        public static bool IsLoveDead()
        {
            return !DVAR.disableRebellion && IsLoveDead((float)DVAR.nowWillPoint, (float)DVAR.nowEnergyPoint, (float)DVAR.nowHealthPos);
        }
        public static bool IsLoveDead(GameUiStatus obj)
        {
            return IsLoveDead((float)obj.nowWillPoint, (float)obj.nowEnergyPoint, (float)obj.nowHealthPos);
        }
        /// <summary>
        /// True only when will is at most 5250000 and energy is at most 100.
        /// </summary>
        static bool IsLoveDead(float will, float energy, float health)
        {
            if (will > 5250000 || energy > 100)
            {
                return false;
            }
            return true;
        }

        static bool IsValid()
        {
            return DVAR.nowHealthPos == m_HealthPos.GetValue() && DVAR.nowWillPoint == m_WillPos.GetValue() && DVAR.nowEnergyPoint == m_EnergyPos.GetValue();
        }


        static void SinaNow()
        {
            m_HealthPos.SetValue(DVAR.nowHealthPos);
            m_WillPos.SetValue(DVAR.nowWillPoint);
            m_EnergyPos.SetValue(DVAR.nowEnergyPoint);
        }
        public static void RefuseNowBack()
        {
            DVAR.nowHealthPos = m_HealthPos.GetValue();
            DVAR.nowWillPoint = m_WillPos.GetValue();
            DVAR.nowEnergyPoint = m_EnergyPos.GetValue();
        }
    }
}
