/*
 * Defines business-layer exceptions; two of them carry context in public fields.
 */
using System;

namespace RennoRio.Business
{
    public class HandAlreadyExistsException : Exception
    {
        public long HandNo;
        public long Site;

        /// <summary>
        /// Uses the default base message, so the site and hand number reach handlers only through
        /// the fields.
        /// </summary>
        public HandAlreadyExistsException(long site, long handNo)
            : base()
        {
            Site = site;
            HandNo = handNo;
        }
    }
    public class LineProcessException : Exception
    {
        public LineProcessException() : base()
        {
        }
    }
    public class UnknownBlindException : Exception
    {
        public UnknownBlindException() : base()
        {
        }
    }
    public class ExcessPrecisionException : Exception
    {
        /// <summary>
        /// No constructor sets this field, so it stays null unless it is assigned after
        /// construction.
        /// </summary>
        public Hand thrownHand;

        public ExcessPrecisionException() : base()
        {
        }
    }
    public class NonFatalException : Exception
    {
        public string message;

        public NonFatalException(string message)
            : base(message)
        {
        }
    }
}
