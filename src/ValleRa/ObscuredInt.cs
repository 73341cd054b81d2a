/*
 * Keeps an int in memory only as its sum with a random per-instance offset, and GetValue subtracts
 * that offset to give back the stored number.
 */
using System.Globalization;
using ValleRa.Math;
namespace ValleRa {

    public class ObscuredInt {

        private int storedValue;
        private int offset;

        public ObscuredInt() {
            offset = Random.GetRandom(970) + 29;
            // A new instance therefore reads as zero.
            storedValue = offset;
        }

        public void SetValue(int value) {
            storedValue = value + offset;
        }

        public int GetValue() {
            return storedValue - offset;
        }

        public override string ToString() {
            return this.GetValue().ToString("0", CultureInfo.InvariantCulture);
        }

    }
}
