using System;

using RennoRio.Business;

namespace RennoRio.Controls {
    public partial class Replayer : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {

        private sealed partial class ActionOffMatcher {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsActionOffOfSamePlayer(TableAction tableAction) {
                return tableAction.Action == TableActions.ActionOff && tableAction.PlayerName == action.PlayerName;
            }
        }
    }
}
