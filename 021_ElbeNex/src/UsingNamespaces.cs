// Namespaces the code names only in using lines; their types are not in the tree and nothing else calls them.
namespace ElbeNex.Dbs { }
namespace HandGroups { }
namespace HoldemHand { }
namespace Kjakor6phiZ7jJN8t7 { }
namespace T1H5eg4S2IQMhlkSEFT { }
namespace VariablePot { }
