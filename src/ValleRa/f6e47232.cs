namespace ValleRa
{
    // Class holds the data for each event the AI planner may need to process
    public class f6e47232
    {
        /// <summary>
        /// The two serialization strings always start null. Only the time, type, object and weapon
        /// data are taken from the caller.
        /// </summary>
        public f6e47232(double eventTime, p18e8469 eventType, u1197ex3 eventObject, WeaponData eventData)
        {
            n677d5gv = eventTime;
            ez59q959 = eventType;
            tzwd456w = eventObject;
            fa98en54 = eventData;
            c3mdpuby = null;
            e4owu12w = null;
        }

        public double n677d5gv;

        public p18e8469 ez59q959;

        public u1197ex3 tzwd456w;

        public WeaponData fa98en54;

        // The following are needed for serialization support
        public string c3mdpuby;
        public string e4owu12w;

        public enum p18e8469
        {
            z970n9ik,
            xvrco9o4,
            j0q5xxnc,
            mslko4l2,
            n1756966,
            h14845hb,
            y146b53v,
            m2tn4g82,
            le6mq2vd,
            my45t717,
            h40wovz3,
            yk0r47te,
            z381073j,
            o2rtk3qs,
            mdqj6589
        }
    }
}
