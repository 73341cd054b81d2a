/*
 * Wraps either an aircraft type or a ground unit, with a rigid body and an m77eh4b9 state object,
 * so callers query flags and an id through one type. Apart from the copy constructor, which takes
 * both references from its source, each constructor sets one of uti8u5sg and oua06kq2; x798vk06
 * returns whichever is set.
 */
using ValleRa.Physics;

namespace ValleRa
{
    // Class is how all game objects are represented to the sensor simulation
    public partial class k41h7698
    {
        /// <summary>
        /// Builds a new body and state instead of sharing the source's: only position, orientation,
        /// n92z4wh9 and d8x53828 carry over, so j2cdbj08, q7y2865m, y5a917jr, hn7x90yv and the
        /// serialization fields start as a new object has them.
        /// </summary>
        public k41h7698(k41h7698 other)
        {
            uti8u5sg = other.uti8u5sg;
            oua06kq2 = other.oua06kq2;
            a2i8pql7 = new ValleRa.Physics.RigidBody();
            ks4npznl = new m77eh4b9();
            a2i8pql7.position = other.a2i8pql7.position;
            a2i8pql7.SetOrientation(other.a2i8pql7.GetOrientation());
            ks4npznl.n92z4wh9 = other.ks4npznl.n92z4wh9;
            ks4npznl.d8x53828 = other.ks4npznl.d8x53828;
        }

        public k41h7698(AircraftType aircraft)
        {
            uti8u5sg = aircraft;
            oua06kq2 = null;
            a2i8pql7 = new RigidBody();
            ks4npznl = new m77eh4b9();
        }

        public k41h7698(AircraftType aircraft, RigidBody body)
        {
            uti8u5sg = aircraft;
            oua06kq2 = null;
            // The supplied body is stored in place of a newly created one.
            a2i8pql7 = body;
            ks4npznl = new m77eh4b9();
        }

        public k41h7698(GroundObjectData unit)
        {
            uti8u5sg = null;
            oua06kq2 = unit;
            a2i8pql7 = new ValleRa.Physics.RigidBody();
            ks4npznl = new m77eh4b9();
        }

        public void dy19nvk2()
        {
            ks4npznl.j2cdbj08 = true;
        }

        public bool n7eby383()
        {
            // True once dy19nvk2 has set j2cdbj08, provided q7y2865m is not set; y1jzj6x6 further
            // requires d8x53828.
            return ks4npznl.j2cdbj08 && !ks4npznl.q7y2865m;
        }

        public bool y1jzj6x6()
        {
            return ks4npznl.j2cdbj08 && !ks4npznl.q7y2865m && ks4npznl.d8x53828;
        }

        // This function is useful for abstracting the underlying object type
        public u1197ex3 x798vk06()
        {
            // The aircraft takes precedence; with neither set the result is null.
            if (uti8u5sg != null) return uti8u5sg;
            else return oua06kq2;
        }

        public bool n4hili41() { return ks4npznl.n92z4wh9; }

        public bool q7d06q57() { return uti8u5sg != null; }

        public bool kk4iv443() { return ks4npznl.y5a917jr; }

        public int ihh1e59a() { return ks4npznl.hn7x90yv; }

        public bool wgf6lp7w(int id) { return ks4npznl.hn7x90yv == id; }

        public RigidBody a2i8pql7;
        public AircraftType uti8u5sg;
        public GroundObjectData oua06kq2;
        public m77eh4b9 ks4npznl;
        // The following are needed for serialization support
        public double r0a0zfz5;
        public h87890pk.p18e8469 unsr6ye4;
        public string ujdqy5f6;
        public bool xp5eu6rv;
        public bool q35p8p78;
    }
}
