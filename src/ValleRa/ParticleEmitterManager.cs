/*
 * Maps short keys to effect prefabs that are loaded from Resources when the manager is built.
 * Callers get either new instances or the prefab itself. Each lookup goes through the ItemList,
 * and a key counts as usable only if its prefab actually loaded.
 */
using UnityEngine;

namespace ValleRa {
    public partial class ParticleEmitterManager {
        #region List-Items
        public class DataItem : ItemList.I {
            public GameObject emitter;

            public DataItem(string name, string resource_name) : base(name) {
                // Resources.Load returns null when no asset matches, so emitter may be null;
                // IsDefined and both Create overloads check for that.
                emitter = (GameObject)Resources.Load(resource_name);
            }

            public override void Delete() {
                emitter = null;

                base.Delete();
            }
        }
        #endregion

        public const string kParticleSystem = "ParticleSystem";
        public const string kTrailRenderer = "TrailRenderer";

        protected ItemList items;

        public ParticleEmitterManager() {
            items = new ItemList();

            LoadResources();
        }

        public void Destroy() {
            Clear();

            items.Clear();
            // The list is gone after this, so no lookup may follow Destroy.
            items = null;
        }

        public bool IsDefined(string key) {
            DataItem i = (DataItem)items.Find(key);

            if (i != null && i.emitter != null) {
                return true;
            }

            return false;
        }

        public GameObject Create(string key) {
            DataItem i = (DataItem)items.Find(key);

            if (i != null && i.emitter != null) {
                return (GameObject)GameObject.Instantiate(i.emitter);
            }

            return null;
        }

        public GameObject Create(string key, Vector3 position, Quaternion orientation) {
            DataItem i = (DataItem)items.Find(key);

            if (i != null && i.emitter != null) {
                return (GameObject)GameObject.Instantiate(i.emitter, position, orientation);
            }

            return null;
        }

        /// <summary>
        /// Unlike Create, this returns the shared prefab rather than a copy, and it can return null
        /// for a known key whose load failed.
        /// </summary>
        public GameObject Get(string key) {
            DataItem i = (DataItem)items.Find(key);

            if (i != null) {
                return i.emitter;
            }

            return null;
        }

        /// <summary>
        /// These keys are what callers pass to Create, Get and IsDefined; the resource names must
        /// match assets under a Resources folder.
        /// </summary>
        private void LoadResources() {
            items.Add(new DataItem("bBO", "GameObject_Bullet"));
            items.Add(new DataItem("eAW", "Effect_WingtipVortex"));
            items.Add(new DataItem("eAB", "Effect_Afterburner"));
            items.Add(new DataItem("eAB_S", "Effect_Afterburner_Small"));
            items.Add(new DataItem("eGF", "Effect_GunFire"));
            items.Add(new DataItem("eGS", "Effect_GunSmoke"));
            items.Add(new DataItem("eEA", "Detonator-Aircraft"));
            items.Add(new DataItem("eEM", "Detonator-Missile"));
            items.Add(new DataItem("eMS", "Effect_MissileSmoke"));
            items.Add(new DataItem("eMF", "Effect_MissileFire"));
            items.Add(new DataItem("eMT", "Effect_MissileTrail"));
            items.Add(new DataItem("eAT", "Effect_AircraftExhaustTrail"));
        }

        private void Clear() {
        }
    }
}
