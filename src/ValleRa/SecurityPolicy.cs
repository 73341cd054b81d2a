/*
 * Returns fixed policy values: disabled, with a limit of 999.
 */
namespace ValleRa {

    public class SecurityPolicy {
        public static bool IsEnabled() {
            return false;
        }

        public static int GetLimit() {
            return 999;
        }

    }
}
