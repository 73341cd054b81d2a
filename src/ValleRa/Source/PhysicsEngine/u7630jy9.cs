namespace ValleRa
{
    /// <summary>
    /// SensorUtils under the names its callers use.
    /// </summary>
    public class u7630jy9 : SensorUtils
    {
        /// <summary>IsStealth.</summary>
        public static bool k5978j9m(liqp5wia aircraft)
        {
            return IsStealth(aircraft);
        }
    }
}
