/*
 * Part of a set that enumerates 64-bit values, plus a nested enum of eight groups and None.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace GroupData
{
    internal partial class CardSet : IEnumerable<UInt64>
    {
        public enum GroupTypeEnum
        {
            Group1,
            Group2,
            Group3,
            Group4,
            Group5,
            Group6,
            Group7,
            Group8,
            /// <summary>
            /// Enum values count from zero, so Group1 to Group8 are 0 to 7 and None is 8.
            /// </summary>
            None
        }
    }
}
