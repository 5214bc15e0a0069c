/*
 * Contract for supplying autocomplete candidate strings that match a given text pattern.
 */
using System;
using System.Collections.Generic;

namespace RennoRio.Controls.AutoComplete {
    public interface IAutoCompleteDataProvider {
        IEnumerable<String> GetItems(String textPattern);
    }
}
