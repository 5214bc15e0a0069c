namespace Models2
{
    // One table profile of the encrypted profile list (ConfigCrypto.LoadProfiles): its limits and texts.
    internal class ProfileSettings
    {
        public double dC0qxvQgA, pFw53K8oX, iLWAJt30p, BcmedqVJU, kn, TbPIbM6EO, fHWkM34ZP, DEdyJ16Fq, IPmGXFnIw, VcRNAD0Ij, NFNPSZ6ZL, Hx7SQKHl6, wKCiJxWBi, rF5KvPDYy, EVVQOtluM, CuYUfWBYP;
        public string qa6oykSlh, N3oDy5ADj, Es9ayKMD0, ko, xonOVljjf, t1IcteAQs;
    }
}
