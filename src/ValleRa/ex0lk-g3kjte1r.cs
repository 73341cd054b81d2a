/*
 * Holds one compile-time constant, the Base64 text of an RSA public key, written as several
 * concatenated literals that the compiler joins into a single string.
 */
namespace ValleRa
{
    /// <summary>
    /// RSA公鑰 X509格式
    /// </summary>
    public static class RsaPublicKey
    {
        /// <summary>
        /// Because this is a const, its value is copied into every assembly that reads it, so
        /// changing the key only reaches callers after they are rebuilt.
        /// </summary>
        public const string X509Base64 = "MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAnwOIi2NhyU8xGcZI/auvoqGV" +
            "evCr/m59xmWT+01CA5RVt/nXvEmmuz48IXpDI2TyL5vvdBXAXmW/S4Vwd3cbeguI76/kuPj" +
            "X4UN1xUJG1jvuZbbyKBgjQpSJaLrq4fPUDx2DgaFWdFq8Fd7c2kuh2PENWUfNtrn0DmNMDu" +
            "V55lWIcUlkkjyxY4CJjFAerF4DNaA4t6BLOogp17ErRg8ln15TTooXZm6j4NHhSrgG0Wf/T" +
            "L3Xibr1cmwmn20xr+rwzScInc25Cf1pC+pdBd68F0IFfri0cvsbuf8tWYcHGlealQ/ukA2g" +
            "qIrMITFeK5FChnjgtiEo5oPblznhhYj/aQIDAQAB";
    }
}
