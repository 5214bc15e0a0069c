// Namespaces 019's files name only in using lines.
namespace CkX2OuqBTAfh3tUbUNv { }
namespace SJdc3UscNGtSO7ObXd { }
namespace ODKJfvqvdE421o4Dxew { }
namespace YCxt74qhRxYMelcPCc5 { }
namespace lEeZnmGcrTicJwrRUU { }
namespace d { }
namespace Design { }
namespace RecordManager { }
namespace Security { }
namespace LeakBusterLIMITHM2.Properties { }
namespace LeakBusterLimit.Core.LeakLimit { }
namespace PromoDialogs { }
namespace Dialogs.Prompts { }
namespace Dialogs.Settings2 { }
