namespace ValleRa
{
    /// <summary>
    /// State of the flight in progress (Define keeps the same state under readable names;
    /// Define is not in the build yet).
    /// </summary>
    public static class tu01pcmf
    {
        /// <summary>
        /// The flight is paused: the simulation does not step.
        /// </summary>
        public static bool r36n7b2p;
    }
}
