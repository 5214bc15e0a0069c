using System;
using System.Collections.Generic;

namespace CalleDor._5
{
    internal partial class Stake
    {
    }
}
