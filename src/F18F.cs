/*
 * Defines a two-seat variant of F18E that keeps every inherited field it does not reassign,
 * because the F18E constructor runs first, and marks it unavailable, also in the serial
 * constructor that chains here.
 */
using ValleRa;
using ValleRa.Math;

public class F18F : F18E
{
    public F18F()
    {
        this.isAvailable = false;
        this.unitName = "F-18F";
        this.category = "F/A-18F Super Hornet";
        this.introductionYear = 2001;
        this.numtype = 1;

        this.isAirToAir = false;
        this.crew = 2;
        this.modelName = "F-18F";

        this.description = "The F/A-18F is an all-weather attack version of the F/A-18E replacing the A-6.";
        this.countermeasureLevel = 9;

        this.AfterConstructor();
    }

    public F18F(int serial)
        : this()
    {
        this.isAvailable = false;
        this.serial = serial;
    }
}
