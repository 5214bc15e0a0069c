/*
 * Enumerates the kinds of layout elements, from panels and groups to auto-hide parts,
 * customization views, hidden items and tab items.
 */
namespace DevExpress.Xpf.Layout.Core {
	public enum LayoutItemType {
		Panel,
		Group,
		TabPanelGroup,
		FloatGroup,
		Document,
		DocumentPanelGroup,
		AutoHideContainer,
		AutoHideGroup,
		AutoHidePanel,
		ControlItem,
		Splitter,
		CustomizationControl,
		LayoutTreeView,
		HiddenItemsList,
		HiddenItem,
		TreeItem,
		FixedItem,
		TabItem
	}
}
