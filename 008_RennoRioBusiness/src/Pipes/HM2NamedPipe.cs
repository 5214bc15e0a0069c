/*
 * A concrete pipe that keeps its stat list in a plain field, so CATALOG reports whichever list was
 * last assigned, or an empty string while it is null.
 */
using System.Collections.Generic;
using RennoRio.Business.Pipes;

namespace RennoRio.Business.Pipes
{
    public class HM2NamedPipe: BasePipe
    {
        private List<HM2Stat> stats;

        public HM2NamedPipe(string name) : base(name)
        {
        }

        public override List<HM2Stat> Stats
        {
            get
            {
                return stats;
            }
            set
            {
                stats = value;
            }
        }
    }
}
