using System;

namespace RennoRio.Business
{
    /// <summary>
    /// Stake levels by big-blind amount in cents-style naming; NL600 has no standard blind pair
    /// listed. Order is ascending by size.
    /// </summary>
    public enum Stakes
    {
        NL2, // Standard 1/2
        NL5, // Standard 2/5
        NL10, // Standard 5/10
        NL25, // Standard 10/25
        NL50,  // Standard 25/50 (Typical Software Test Game Type)
        NL100, // Standard 50/100
        NL200,  // Standard 100/200
        NL400,  // Standard 200/400
        NL600,
        NL1000,  // Standard 500/1000
        NL2000, // Standard 1000/2000
        NL5000, // Standard 2500/5000
        NL10000, // Standard 5000/10000
        NL20000, // Standard 10000/20000
        NL40000, // Standard 20000/40000
        NL60000 // Standard 30000/60000
    }
}
