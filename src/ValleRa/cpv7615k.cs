/*
 * Turns mission and campaign results into award reports for medals, achievements, per-nation
 * wings, one veteran wing driven by a progress count, and campaigns. Each award is looked up in a
 * static table and passed by id, with a progress fraction, to a7gwo3h4.fcu1v9om. The public entry
 * points mostly gate on a7gwo3h4.y2q3662n() or q473csi7.e49z1396() and then run one private
 * routine. Mission and campaign processing record earned medals and campaigns as bits in
 * fyb60f0o.f0jft3th and fyb60f0o.t5p8p596, with bit n standing for entry n of its table, and
 * RestoreUnlocks later replays those bits. The mission, wing, campaign and restore routines call
 * a7gwo3h4.vqd5uq01() after a batch of reports.
 */
using UnityEngine;
using System.Collections.Generic;

namespace ValleRa
{
    // Class to keep track of unlocking of medals, achievements, wings and campaign awards
    public class cpv7615k
    {
        /// <summary>
        /// When a7gwo3h4.y2q3662n() is false no wing is checked and a7gwo3h4.s1k3z50r() runs
        /// instead; aircraftIndex goes unchanged to sxc1ihj3.cvsv677p.
        /// </summary>
        public static void yc52h9dn(int aircraftIndex)
        {
            if (a7gwo3h4.y2q3662n())
            {
                UnlockWingsForAircraft(aircraftIndex);
            }
            else a7gwo3h4.s1k3z50r();
        }

        /// <summary>
        /// Runs with no gate of its own: ProcessMissionResults checks crb02n2g itself, and its
        /// high-score step checks a7gwo3h4.y2q3662n() inside v6e36uz1.
        /// </summary>
        public static void kmp2s7g3()
        {
            ProcessMissionResults();
        }

        /// <summary>
        /// Same gate as yc52h9dn: without a7gwo3h4.y2q3662n() the achievement table is not read and
        /// a7gwo3h4.s1k3z50r() is called instead.
        /// </summary>
        public static void gd4dlpuh()
        {
            if (a7gwo3h4.y2q3662n()) CheckAchievements();
            else a7gwo3h4.s1k3z50r();
        }

        /// <summary>
        /// Gated on q473csi7.e49z1396() rather than on a7gwo3h4.y2q3662n().
        /// </summary>
        public static void vxc2up24()
        {
            if (q473csi7.e49z1396()) ProcessCampaignResults();
        }

        /// <summary>
        /// Replays earlier unlocks only when a7gwo3h4.y2q3662n() is true; otherwise nothing happens
        /// and s1k3z50r is not called.
        /// </summary>
        public static void p897wpbu()
        {
            if (a7gwo3h4.y2q3662n()) RestoreUnlocks();
        }

        public static void bd0883i8(string name)
        {
            HandleEvent(name);
        }

        /// <summary>
        /// x1a5dcf9 picks which counter is compared with un2dz961: w14y9mi8 when true, k4x4x1rr
        /// when false. For the first medal001 entry (true, 8) a w14y9mi8 of 8 or more earns it; for
        /// the later medal001 entry (false, 15) k4x4x1rr must reach 15.
        /// </summary>
        private static bool IsMedalEarned(rkrgg03h medal)
        {
            return (medal.x1a5dcf9 && (tu01pcmf.q4elicbm.w14y9mi8 >= medal.un2dz961)) ||
                (!medal.x1a5dcf9 && (tu01pcmf.q4elicbm.k4x4x1rr >= medal.un2dz961));
        }

        /// <summary>
        /// Nothing happens unless crb02n2g is positive; above 5000, high scores, achievements and
        /// the campaign still run but medals are skipped.
        /// </summary>
        private static void ProcessMissionResults()
        {
            if (tu01pcmf.q4elicbm.crb02n2g > 0)
            {
                // High scores are updated before any award is reported.
                v6e36uz1.ujh3na1b();
                if (tu01pcmf.q4elicbm.crb02n2g <= 5000)
                {
                    AircraftType aircraft = tu01pcmf.q4elicbm.f76qcvef;
                    // bit is shifted for every medal, earned or not, so bit n always stands for
                    // entry n of medals. RestoreUnlocks reads the mask by the same positions, so
                    // inserting or reordering entries changes what stored bits mean, and an int
                    // holds at most 32 of them. Example: the fourth entry (medal003 for CANADA)
                    // uses bit 8.
                    int bit = 1;
                    foreach (rkrgg03h medal in medals)
                    {
                        if (IsMedalEarned(medal))
                        {
                            // A medal with gc0ald7j false (the m_ach entries) is awarded whatever
                            // the aircraft; otherwise the aircraft's t88om52o must equal either
                            // nation of the entry. One id can sit in several entries, so medal006
                            // is reachable from five nation pairs.
                            if (!medal.gc0ald7j || (medal.m8pa1l3c == aircraft.t88om52o) ||
                                (medal.dsx4y42s == aircraft.t88om52o))
                            {
                                a7gwo3h4.fcu1v9om(medal.i16h7sg8, 1f);
                                // This code only sets bits in f0jft3th and never clears them.
                                fyb60f0o.f0jft3th |= bit;
                            }
                        }
                        bit <<= 1;
                    }
                }
                CheckAchievements();
                // Campaign awards are checked here too, so a mission result can set a campaign bit
                // without vxc2up24 being called.
                if (g3i2g4x1.wog71hi2() && (g3i2g4x1.k8mc6l70 != null))
                {
                    CheckCampaign(g3i2g4x1.k8mc6l70.ov8a8464);
                }
                a7gwo3h4.vqd5uq01();
            }
        }

        /// <summary>
        /// eaf04scf picks the counter that must reach wt4le25g before partial progress is shown: 0
        /// uses n2pk1762, 1 x628j359, 2 oq42s16g, and any other value never allows it. This counter
        /// can differ from the one supplying the count: ach004 counts x628j359 but needs n2pk1762
        /// of at least 100.
        /// </summary>
        private static bool IsProgressReportable(s8zw6n60 achievement)
        {
            return ((achievement.eaf04scf == 0) && (fyb60f0o.n2pk1762 >= achievement.wt4le25g)) ||
                ((achievement.eaf04scf == 1) && (fyb60f0o.x628j359 >= achievement.wt4le25g)) ||
                ((achievement.eaf04scf == 2) && (fyb60f0o.oq42s16g >= achievement.wt4le25g));
        }

        /// <summary>
        /// A count of zero or less reports nothing. Reaching x3rtdm2o reports 1; below it a
        /// fraction is reported only if IsProgressReportable allows. Example, ach002 (goal 25, min
        /// 5, both on n2pk1762) with n2pk1762 = 10: 10 &lt; 25 and 10 &gt;= 5, so 10 / 25 = 0.4 is
        /// reported.
        /// </summary>
        private static void ReportAchievement(int count, s8zw6n60 achievement)
        {
            if (count > 0)
            {
                if (count >= achievement.x3rtdm2o)
                {
                    a7gwo3h4.fcu1v9om(achievement.c3xb86cm, 1f);
                }
                else if (IsProgressReportable(achievement))
                {
                    // The float cast keeps the division from truncating to 0 for every count below
                    // the goal.
                    a7gwo3h4.fcu1v9om(achievement.c3xb86cm, count / (float)achievement.x3rtdm2o);
                }
            }
        }

        private static void CheckAchievements()
        {
            foreach (s8zw6n60 achievement in achievements)
            {
                // r5rp3r2m selects the count: 0 gives n2pk1762, 1 gives x628j359, and any other
                // value falls through to oq42s16g.
                if (achievement.r5rp3r2m == 0) ReportAchievement(fyb60f0o.n2pk1762, achievement);
                else if (achievement.r5rp3r2m == 1) ReportAchievement(fyb60f0o.x628j359, achievement);
                else ReportAchievement(fyb60f0o.oq42s16g, achievement);
            }
        }

        /// <summary>
        /// Veteran wings are refreshed first, then every wing with either nation equal to the
        /// aircraft's t88om52o gets full progress. A null aircraft from cvsv677p skips the wing
        /// table, but vqd5uq01() still runs.
        /// </summary>
        private static void UnlockWingsForAircraft(int aircraftIndex)
        {
            c0kbr0bz();
            AircraftType aircraft = sxc1ihj3.cvsv677p(aircraftIndex);
            if (aircraft != null)
            {
                foreach (c9jo608j wing in wings)
                {
                    if ((wing.m003gz2w == aircraft.t88om52o) || (wing.qu4312zc == aircraft.t88om52o))
                    {
                        a7gwo3h4.fcu1v9om(wing.kzr5d282, 1f);
                    }
                }
            }
            a7gwo3h4.vqd5uq01();
        }

        /// <summary>
        /// Reads the progress count once and, unlike the private routines, does not call
        /// vqd5uq01(). With the single entry (wings013, goal 50, min 1) a count of 20 reports 20 /
        /// 50 = 0.4, 60 reports 1, and 0 or less reports nothing.
        /// </summary>
        public static void c0kbr0bz()
        {
            int count = GetProgressCount();
            if (count > 0)
            {
                foreach (dod53898 wing in veteranWings)
                {
                    if (count >= wing.l4713ujb)
                    {
                        a7gwo3h4.fcu1v9om(wing.w787d24d, 1f);
                    }
                    else if (count >= wing.uf2056ba)
                    {
                        a7gwo3h4.fcu1v9om(wing.w787d24d, count / (float)wing.l4713ujb);
                    }
                }
            }
        }

        /// <summary>
        /// A null name does nothing. Names match regardless of case, so "europe1" finds camp001 and
        /// sets bit 1 in t5p8p596; bit advances for every campaign, so bit n stands for entry n as
        /// with medals.
        /// </summary>
        private static void CheckCampaign(string campaignName)
        {
            if (campaignName != null)
            {
                int bit = 1;
                foreach (m39u91ec campaign in campaigns)
                {
                    if (campaign.q5u8r0t6.Equals(campaignName, System.StringComparison.OrdinalIgnoreCase))
                    {
                        a7gwo3h4.fcu1v9om(campaign.db702232, 1f);
                        fyb60f0o.t5p8p596 |= bit;
                    }
                    bit <<= 1;
                }
            }
        }

        /// <summary>
        /// When k8mc6l70 is null even vqd5uq01() is skipped; when wog71hi2() is false only
        /// vqd5uq01() runs.
        /// </summary>
        private static void ProcessCampaignResults()
        {
            if (g3i2g4x1.k8mc6l70 != null)
            {
                if (g3i2g4x1.wog71hi2())
                {
                    CheckCampaign(g3i2g4x1.k8mc6l70.ov8a8464);
                }
                a7gwo3h4.vqd5uq01();
            }
        }

        /// <summary>
        /// if630as3 stays raised for the whole replay and is lowered at the end. Wings are rebuilt
        /// from the aircraft list, medals and campaigns from the bit masks, and achievements are
        /// recomputed; stored bits are not replayed when b7i9l2r7 is zero or less.
        /// </summary>
        private static void RestoreUnlocks()
        {
            a7gwo3h4.if630as3 = true;
            if (GetProgressCount() > 0)
            {
                c0kbr0bz();
                int aircraftCount = sxc1ihj3.f7200dak();
                // Collects every nation already covered by a wing, so each nation's wings are
                // reported once rather than once per aircraft.
                List<k3xs0is5.vw7djewh> nations = new List<k3xs0is5.vw7djewh>();
                // The aircraft at the index returned for "P-51D_atg" is left out of the loop by
                // index comparison.
                int excludedIndex = sxc1ihj3.c65dj7tj("P-51D_atg");
                for (int i = 0; i < aircraftCount; i++)
                {
                    if (i != excludedIndex)
                    {
                        AircraftType aircraft = sxc1ihj3.cvsv677p(i);
                        // An aircraft counts only if it exists, its nation is not yet covered, and
                        // r2n56uca.sd6lls1q(i) is true for its index.
                        if ((aircraft != null) && !nations.Contains(aircraft.t88om52o) && r2n56uca.sd6lls1q(i))
                        {
                            foreach (c9jo608j wing in wings)
                            {
                                if ((wing.m003gz2w == aircraft.t88om52o) || (wing.qu4312zc == aircraft.t88om52o))
                                {
                                    a7gwo3h4.fcu1v9om(wing.kzr5d282, 1f);
                                    // Both nations of the matched wing are recorded, the second
                                    // only if it differs, so after a USN aircraft unlocks wings002
                                    // a later USMC aircraft is skipped.
                                    nations.Add(wing.m003gz2w);
                                    if (wing.qu4312zc != wing.m003gz2w) nations.Add(wing.qu4312zc);
                                }
                            }
                        }
                    }
                }
            }
            if (fyb60f0o.b7i9l2r7 > 0)
            {
                CheckAchievements();
                // A zero mask skips the walk; otherwise bit n re-reports entry n, so with bits 1
                // and 4 set the first and third medals (medal001 and medal003) are reported.
                if (fyb60f0o.f0jft3th != 0)
                {
                    int medalBit = 1;
                    foreach (rkrgg03h medal in medals)
                    {
                        if ((fyb60f0o.f0jft3th & medalBit) != 0) a7gwo3h4.fcu1v9om(medal.i16h7sg8, 1f);
                        medalBit <<= 1;
                    }
                }
                // Without stored campaign bits the current campaign is checked afresh, under the
                // same conditions as ProcessCampaignResults.
                if (fyb60f0o.t5p8p596 != 0)
                {
                    int campaignBit = 1;
                    foreach (m39u91ec campaign in campaigns)
                    {
                        if ((fyb60f0o.t5p8p596 & campaignBit) != 0) a7gwo3h4.fcu1v9om(campaign.db702232, 1f);
                        campaignBit <<= 1;
                    }
                }
                else if ((g3i2g4x1.k8mc6l70 != null) && g3i2g4x1.wog71hi2())
                {
                    CheckCampaign(g3i2g4x1.k8mc6l70.ov8a8464);
                }
            }
            a7gwo3h4.vqd5uq01();
            a7gwo3h4.if630as3 = false;
        }

        /// <summary>
        /// One less than r2n56uca.sv870644(), so a value of 1 or less gives 0 or a negative count,
        /// which both callers treat as no progress.
        /// </summary>
        private static int GetProgressCount()
        {
            return r2n56uca.sv870644() - 1;
        }

        private static void HandleEvent(string name)
        {
        }

        /// <summary>
        /// Position in this list is the bit position in f0jft3th, so appending keeps existing bits
        /// tied to the same entries. Arguments: id, counter choice, threshold, whether the nation
        /// filter applies, and the two accepted nations.
        /// </summary>
        private static readonly List<rkrgg03h> medals = new List<rkrgg03h>
        {
            new rkrgg03h("medal001", true, 8, true, k3xs0is5.vw7djewh.USAF, k3xs0is5.vw7djewh.USAF_OLD),
            new rkrgg03h("medal002", true, 8, true, k3xs0is5.vw7djewh.USN, k3xs0is5.vw7djewh.USMC),
            new rkrgg03h("medal003", true, 8, true, k3xs0is5.vw7djewh.RAF, k3xs0is5.vw7djewh.ROYALNAVY),
            new rkrgg03h("medal003", true, 8, true, k3xs0is5.vw7djewh.CANADA, k3xs0is5.vw7djewh.CANADA_OLD),
            new rkrgg03h("medal004", true, 8, true, k3xs0is5.vw7djewh.SOVIET, k3xs0is5.vw7djewh.SOVIET_PVO),
            new rkrgg03h("m_ach001", true, 5, false, k3xs0is5.vw7djewh.USAF, k3xs0is5.vw7djewh.USAF),
            new rkrgg03h("medal005", true, 8, true, k3xs0is5.vw7djewh.ISRAEL, k3xs0is5.vw7djewh.ISRAEL),
            new rkrgg03h("medal006", true, 8, true, k3xs0is5.vw7djewh.EGYPT, k3xs0is5.vw7djewh.EGYPT_OLD),
            new rkrgg03h("medal006", true, 8, true, k3xs0is5.vw7djewh.SYRIA, k3xs0is5.vw7djewh.JORDAN),
            new rkrgg03h("medal006", true, 8, true, k3xs0is5.vw7djewh.IRAQ, k3xs0is5.vw7djewh.IRAQ_OLD),
            new rkrgg03h("medal006", true, 8, true, k3xs0is5.vw7djewh.LEBANON, k3xs0is5.vw7djewh.ALGERIA),
            new rkrgg03h("medal006", true, 8, true, k3xs0is5.vw7djewh.LIBYA, k3xs0is5.vw7djewh.LIBYA_OLD),
            new rkrgg03h("medal001", false, 15, true, k3xs0is5.vw7djewh.USAF, k3xs0is5.vw7djewh.USAF_OLD),
            new rkrgg03h("medal002", false, 15, true, k3xs0is5.vw7djewh.USN, k3xs0is5.vw7djewh.USMC),
            new rkrgg03h("medal003", false, 15, true, k3xs0is5.vw7djewh.RAF, k3xs0is5.vw7djewh.ROYALNAVY),
            new rkrgg03h("medal003", false, 15, true, k3xs0is5.vw7djewh.CANADA, k3xs0is5.vw7djewh.CANADA_OLD),
            new rkrgg03h("medal004", false, 15, true, k3xs0is5.vw7djewh.SOVIET, k3xs0is5.vw7djewh.SOVIET_PVO),
            new rkrgg03h("m_ach002", false, 10, false, k3xs0is5.vw7djewh.USAF, k3xs0is5.vw7djewh.USAF),
            new rkrgg03h("medal004", true, 8, true, k3xs0is5.vw7djewh.RUSSIA_NEW, k3xs0is5.vw7djewh.RUSSIAN_NAVY),
	        new rkrgg03h("medal004", true, 8, true, k3xs0is5.vw7djewh.SOVIET_NAVY, k3xs0is5.vw7djewh.SOVIET_NAVY)
        };

        /// <summary>
        /// Arguments: id, full goal, count selector, minimum for partial progress, and the selector
        /// of the counter tested against that minimum.
        /// </summary>
        private static readonly List<s8zw6n60> achievements = new List<s8zw6n60>
        {
            new s8zw6n60("ach001", 5, 0, 1, 0),
            new s8zw6n60("ach002", 25, 0, 5, 0),
            new s8zw6n60("ach003", 100, 0, 25, 0),
            new s8zw6n60("ach004", 10, 1, 100, 0),
            new s8zw6n60("ach005", 25, 1, 10, 1),
            new s8zw6n60("ach006", 50, 1, 25, 1),
            new s8zw6n60("ach007", 5, 2, 1, 2),
            new s8zw6n60("ach008", 25, 2, 5, 2),
            new s8zw6n60("ach009", 50, 2, 25, 2),
            new s8zw6n60("ach010", 100, 2, 50, 2),
            new s8zw6n60("ach011", 100, 1, 50, 1)
        };

        /// <summary>
        /// Either nation field is matched against aircraft.t88om52o; wings011 appears twice so that
        /// SOVIET, RUSSIA_NEW, SOVIET_PVO and SOVIET_NAVY aircraft all unlock it.
        /// </summary>
        private static readonly List<c9jo608j> wings = new List<c9jo608j>
        {
            new c9jo608j("wings001", k3xs0is5.vw7djewh.USAF, k3xs0is5.vw7djewh.USAF_OLD),
            new c9jo608j("wings002", k3xs0is5.vw7djewh.USN, k3xs0is5.vw7djewh.USMC),
            new c9jo608j("wings003", k3xs0is5.vw7djewh.RAF, k3xs0is5.vw7djewh.RAF),
            new c9jo608j("wings004", k3xs0is5.vw7djewh.ROYALNAVY, k3xs0is5.vw7djewh.ROYALNAVY),
            new c9jo608j("wings005", k3xs0is5.vw7djewh.FRANCE, k3xs0is5.vw7djewh.FRANCE),
            new c9jo608j("wings006", k3xs0is5.vw7djewh.WGERMANY, k3xs0is5.vw7djewh.GERMANY_NEW),
            new c9jo608j("wings007", k3xs0is5.vw7djewh.CANADA, k3xs0is5.vw7djewh.CANADA_OLD),
            new c9jo608j("wings008", k3xs0is5.vw7djewh.BELGIUM, k3xs0is5.vw7djewh.BELGIUM),
            new c9jo608j("wings009", k3xs0is5.vw7djewh.EGERMANY, k3xs0is5.vw7djewh.EGERMANY),
            new c9jo608j("wings010", k3xs0is5.vw7djewh.NETHERLANDS, k3xs0is5.vw7djewh.NETHERLANDS),
            new c9jo608j("wings011", k3xs0is5.vw7djewh.SOVIET, k3xs0is5.vw7djewh.RUSSIA_NEW),
            new c9jo608j("wings012", k3xs0is5.vw7djewh.ITALY, k3xs0is5.vw7djewh.ITALY),
            new c9jo608j("wings021", k3xs0is5.vw7djewh.ISRAEL, k3xs0is5.vw7djewh.ISRAEL),
            new c9jo608j("wings022", k3xs0is5.vw7djewh.EGYPT, k3xs0is5.vw7djewh.EGYPT_OLD),
            new c9jo608j("wings023", k3xs0is5.vw7djewh.SYRIA, k3xs0is5.vw7djewh.SYRIA),
            new c9jo608j("wings024", k3xs0is5.vw7djewh.JORDAN, k3xs0is5.vw7djewh.JORDAN),
            new c9jo608j("wings025", k3xs0is5.vw7djewh.IRAQ, k3xs0is5.vw7djewh.IRAQ_OLD),
            new c9jo608j("wings026", k3xs0is5.vw7djewh.LEBANON, k3xs0is5.vw7djewh.LEBANON),
            new c9jo608j("wings027", k3xs0is5.vw7djewh.LIBYA, k3xs0is5.vw7djewh.LIBYA_OLD),
            new c9jo608j("wings028", k3xs0is5.vw7djewh.ALGERIA, k3xs0is5.vw7djewh.ALGERIA),
            new c9jo608j("wings011", k3xs0is5.vw7djewh.SOVIET_PVO, k3xs0is5.vw7djewh.SOVIET_NAVY)
        };

        private static readonly List<dod53898> veteranWings = new List<dod53898>
        {
            new dod53898("wings013", 50, 1)
        };

        /// <summary>
        /// Order gives the bit in t5p8p596: camp001 is bit 1, camp002 bit 2, camp003 bit 4.
        /// </summary>
        private static readonly List<m39u91ec> campaigns = new List<m39u91ec>
        {
            new m39u91ec("camp001", "Europe1"),
            new m39u91ec("camp002", "MidEast1"),
            new m39u91ec("camp003", "Attack1")
        };

        public struct rkrgg03h
        {
            public string i16h7sg8;

            public bool x1a5dcf9;

            public int un2dz961;

            public bool gc0ald7j;

            public k3xs0is5.vw7djewh m8pa1l3c;

            public k3xs0is5.vw7djewh dsx4y42s;

            public rkrgg03h(string id, bool useFirstCount, int requiredCount, bool nationSpecific, k3xs0is5.vw7djewh nation, k3xs0is5.vw7djewh altNation)
            {
                i16h7sg8 = id;
                x1a5dcf9 = useFirstCount;
                un2dz961 = requiredCount;
                gc0ald7j = nationSpecific;
                m8pa1l3c = nation;
                dsx4y42s = altNation;
            }
        }
        /// <summary>
        /// Achievement entry; x3rtdm2o is also the divisor for partial progress, so it must not be
        /// zero.
        /// </summary>
        public struct s8zw6n60
        {
            public string c3xb86cm;

            public int x3rtdm2o;

            public int r5rp3r2m;

            public int wt4le25g;

            public int eaf04scf;

            public s8zw6n60(string id, int goal, int statType, int minProgress, int progressType)
            {
                c3xb86cm = id;
                x3rtdm2o = goal;
                r5rp3r2m = statType;
                wt4le25g = minProgress;
                eaf04scf = progressType;
            }
        }
        public struct c9jo608j
        {
            public string kzr5d282;

            public k3xs0is5.vw7djewh m003gz2w;

            public k3xs0is5.vw7djewh qu4312zc;

            public c9jo608j(string id, k3xs0is5.vw7djewh nation, k3xs0is5.vw7djewh altNation)
            {
                kzr5d282 = id;
                m003gz2w = nation;
                qu4312zc = altNation;
            }
        }
        /// <summary>
        /// Veteran wing entry: full progress at l4713ujb, partial progress from uf2056ba upward,
        /// measured by GetProgressCount.
        /// </summary>
        public struct dod53898
        {
            public string w787d24d;

            public int l4713ujb;

            public int uf2056ba;

            public dod53898(string id, int goal, int minProgress)
            {
                w787d24d = id;
                l4713ujb = goal;
                uf2056ba = minProgress;
            }
        }
        public struct m39u91ec
        {
            public string db702232;

            public string q5u8r0t6;

            public m39u91ec(string id, string campaignName)
            {
                db702232 = id;
                q5u8r0t6 = campaignName;
            }
        }
    }
}
