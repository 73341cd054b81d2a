/*
 * Plays the player aircraft's sound effects by key. Clips load from Resources into one registry.
 * During construction a cockpit AudioSource prefab is cloned for chosen keys into a second
 * registry, and the csOH clone becomes current, the shared source used by PlayNoLoop. After
 * SetFlightData, each Update maps g-load and angle of attack to breathing and stall volumes, and
 * with a HUD from SetHUD it also drives the missile seeker tone. Every played volume is scaled by
 * OptionData.sfxVolume.
 */
using System.Collections.Generic;
using UnityEngine;
using TW = ValleRa;
using Coordinates = ValleRa.Coordinates;
using Math = ValleRa.Math;

namespace ValleRa {
    using FlightData = ValleRa.AircraftType;

    public partial class SoundManager {
        #region List-Items
        public class DataItem : ItemList.I {
            public AudioClip Clip;
            
            public DataItem(string name, string res) : base(name) {
                Clip = (AudioClip)Resources.Load(res);
            }
            
            /// <summary>
            /// Unloads the clip asset as well as dropping the reference.
            /// </summary>
            public override void Delete() {
                if (Clip != null) {
                    Resources.UnloadAsset(Clip);
                    Clip = null;
                }
                
                base.Delete();
            }
        }
        
        public class SourceItem : ItemList.I {
            public AudioSource Source;
            
            public SourceItem(string name, AudioSource source) : base(name) {
                Source = source;
            }

            public override void Delete() {
                if (Source != null) {
                    Source.Stop();
                    Source = null;
                }
                
                base.Delete();
            }
        }
        #endregion

        protected ItemList clips;
        protected ItemList sources;
        AudioSource current;
        GameObject asPre;

        private AircraftController ac;
        private FlightData fd;
        private GameHUD_WeaponControl wHUD;

        public SoundManager() {
            clips = new ItemList();
            sources = new ItemList();

            // The prefab is held only while LoadClips runs and is cleared right after, so
            // PrepareSource can create sources only during construction.
            asPre = (GameObject)Resources.Load("AudioSource_Cockpit");

            LoadClips();
            
            asPre = null;
        }

        public void Destroy() {
            Clear();

            current = null;
            sources.Clear();
            sources = null;
            clips.Clear();
            clips = null;
        }

        public void Update() {
            FlightUpdate();
        }

        /// <summary>
        /// When single is true, a one-shot plays over whatever current is playing, with the source
        /// volume set to 1 so that only v scales it; otherwise the clip swaps in only if current is
        /// idle, and the request is dropped when current is busy.
        /// </summary>
        public void PlayNoLoop(string key, bool single, float v = 1f) {
            if (current != null) {
                AudioClip ac = GetClip(key);
                if (ac != null) {
                    if (single) {
                        current.volume = 1f;
                        current.PlayOneShot(ac, v * OptionData.sfxVolume);
                    } else {
                        if (!current.isPlaying) {
                            current.clip = ac;
                            current.volume = v * OptionData.sfxVolume;
                            current.Play();
                        }
                    }
                }
            }
        }

        public void PlayNoLoop2(string key, float v = 1f) {
            AudioSource sa = GetSource(key);

            if (sa != null) {
                sa.loop = false;
                // This rewinds even a playing source, so repeated calls restart the sound from the
                // beginning.
                sa.time = 0;
                sa.volume = v * OptionData.sfxVolume;
                if (!sa.isPlaying) {
                    sa.Play();
                }
            }
        }

        public void PlayLooped(string key, float v = 1f) {
            AudioSource sa = GetSource(key);
            
            if (sa != null) {
                sa.loop = true;
                sa.volume = v * OptionData.sfxVolume;
                if (!sa.isPlaying) {
                    // This rewinds only when the source is stopped, so repeated calls keep a
                    // running loop going while updating its volume.
                    sa.time = 0;
                    sa.Play();
                }
            }
        }
        
        public void Stop(string key) {
            AudioSource sa = GetSource(key);
            
            if (sa != null && sa.isPlaying) {
                sa.volume = 0;
                sa.Stop();
            }
        }

        public void SetVolume(string key, float v) {
            AudioSource sa = GetSource(key);
            
            if (sa != null) {
                SetVolume(sa, v);
            }
        }

        private AudioSource GetSource(string key) {
            SourceItem sa = (SourceItem)sources.Find(key);
            
            if (sa != null) {
                return sa.Source;
            }
            
            return null;
        }

        private AudioClip GetClip(string key) {
            DataItem da = (DataItem)clips.Find(key);
            
            if (da != null) {
                return da.Clip;
            }
                        
            return null;
        }
        
        private void SetZero(AudioSource a) {
            if (a != null) {
                a.loop = false;
                a.volume = 0;
                a.Play();
            }
        }

        /// <summary>
        /// Registers the source under the clip's key; it returns null and registers nothing if the
        /// prefab or clip is missing or the clone has no AudioSource.
        /// </summary>
        private AudioSource PrepareSource(string key) {
            AudioSource a = null;
            
            if (sources != null) {
                if (asPre != null) {
                    AudioClip ac = GetClip(key);
                    if (ac != null) {
                        GameObject g = (GameObject)Object.Instantiate(asPre, Vector3.zero, Quaternion.identity);
                        if (g != null) {
                            a = (AudioSource)g.GetComponent("AudioSource");
                            if (a != null) {
                                a.volume = 0;
                                a.clip = ac;
                                SetZero(a);
                            }
                        }
                    }
                }

                if (a != null) {
                    sources.Add(new SourceItem(key, a));
                }
            }

            return a;
        }

        /// <summary>
        /// A positive v on a stopped source starts it looping at volume 0, and the real volume is
        /// applied on the next call, so a sound takes two calls to be heard. Zero, a negative value
        /// or a paused engine pauses the source.
        /// </summary>
        private void SetVolume(AudioSource src, float v) {
            if (src != null) {
                if (ValleRaEngine.paused) {
                    v = 0;
                }

                if (v > 0) {
                    if (!src.isPlaying) {
                        src.loop = true;
                        src.volume = 0;
                        src.Play();
                    } else {
                        src.volume = v * OptionData.sfxVolume;
                    }
                } else {
                    if (src.isPlaying) {
                        src.volume = 0;
                        src.Pause();
                    }
                }
            }
        }

        /// <summary>
        /// Source key1 plays clip key2. When the clips differ, the old one stops, and the new one
        /// restarts silent and reaches volume on the following call; for example,
        /// SetSeekerTrack(1.0) puts csML on the csMT source. A missing clip counts as volume 0.
        /// </summary>
        private void SetVolume(string key1, string key2, float v) {
            AudioSource src = GetSource(key1);
            if (src != null) {
                if (ValleRaEngine.paused) {
                    v = 0;
                }

                AudioClip ac = GetClip(key2);
                if (ac == null) {
                    v = 0;
                }

                if (v > 0) {
                    bool runn = src.isPlaying;
                    if (src.clip != ac) {
                        src.volume = 0;
                        src.Stop();

                        runn = false;
                        src.clip = ac;
                    }

                    if (!runn) {
                        src.loop = true;
                        src.volume = 0;
                        src.Play();
                    } else {
                        src.volume = v * OptionData.sfxVolume;
                    }
                } else {
                    if (src.isPlaying) {
                        src.volume = 0;
                        src.Pause();
                    }
                }
            }
        }

        private void LoadClips() {
            clips.Add(new DataItem("csAB", "AirBrakes"));
            clips.Add(new DataItem("csBR", "Breathing"));
            clips.Add(new DataItem("csMT", "IRgrowl"));
            clips.Add(new DataItem("csML", "IRgrowlLock"));
            clips.Add(new DataItem("csRL", "RWRLockSound"));
            clips.Add(new DataItem("csRT", "RWRTrackSound"));
            clips.Add(new DataItem("csST", "StallSound"));
            clips.Add(new DataItem("csOH", "ObjectHit"));
            clips.Add(new DataItem("csDC", "Decoy"));

            PrepareSource("csAB");
            PrepareSource("csBR");
            PrepareSource("csST");
            PrepareSource("csMT");
            PrepareSource("csRT");
            // There are six sources for nine clips: csML and csRL play through the clip swap in
            // SetVolume, and csDC plays only through PlayNoLoop on current.
            current = PrepareSource("csOH");
        }

        public void SetFlightData(AircraftObject mao) {
            ac = mao.controller;
            fd = mao.parameters;
        }

        public void SetHUD(GameHUD_WeaponControl h) {
            wHUD = h;
        }

        public void SetSeekerTrack(float v) {
            string key = "csMT";
            if (v >= 0.99f) {
                key = "csML";
            }
            SetVolume("csMT", key, v);
        }

        public void SetEnemyTrack(float v, bool s) {
            // This reads fd, so SetFlightData must run first; with rwrCount 0 no tone plays.
            if(fd.rwrCount > 0) {
                string key = "csRT";
                if (s) {
                    key = "csRL";
                }
                SetVolume("csRT", key, v);
            }
        }
        
        private void FlightUpdate() {
            if (ac != null) {
                // Breathing volume comes from RampStep over g-load with thresholds 4 and 7.
                float br = (float)Math.Misc.RampStep(4d, 7d, ac.gLoad);

                SetVolume("csBR", br);

                // The stall thresholds are 50% and 90% of MaxG, compared against angle of attack;
                // for MaxG 9 they are 4.5 and 8.1.
                double pl = 0.9 * fd.MaxG;

                double pl2 = 0.5 * fd.MaxG;

                float st = (float)Math.Misc.RampStep(pl2, pl, ac.angleOfAttack);

                SetVolume("csST", st);

                if (wHUD != null) {
                    // Once no missiles remain, the seeker tone stops and the HUD is dropped, so it
                    // is not polled again until SetHUD is called.
                    if (!wHUD.HasMissileLeft()) {
                        Stop("csMT");
                        wHUD = null;
                    } else {
                        SetSeekerTrack(wHUD.GetSeekerVolume());
                    }
                }
            }
        }

        /// <summary>
        /// With these references cleared, FlightUpdate does nothing until SetFlightData is called
        /// again.
        /// </summary>
        private void Clear() {
            ac = null;
            fd = null;
            wHUD = null;
        }
    }
}
