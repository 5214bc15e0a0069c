/*
 * Lets the user choose stack-size categories through check boxes and enter a minimum and maximum
 * stack in two text boxes. An empty list stands for every stack size: setting an empty list hides
 * and checks all boxes, and reading back with all boxes checked gives an empty list.
 * StackSize_Changed re-raises anyChange with this control as sender.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Controls;

namespace DorbeRex.Contents.NoteDefinitions.Preflop
{
	/// <summary>
	/// Interaction logic for StackSizes.xaml
	/// </summary>
	public partial class StackSizes
	{
		public StackSizes()
		{
			this.InitializeComponent();
		}

		public event EventHandler<RoutedEventArgs> anyChange;

		public List<RennoRio.Business.StackSizes> SelectedStackSizes
		{
			get { return GetSelectedStackSizes(); }
			set { SetSelectedStackSizes(value); }
		}

		public decimal MinimumStackSize
		{
			// decimal.Parse throws a FormatException if the text box holds anything that is not a
			// number, such as empty text.
			get { return decimal.Parse(txtMinimumStack.Text); }
			set { txtMinimumStack.Text = value.ToString(""); }
		}

		public decimal MaximumStackSize
		{
			get { return decimal.Parse(txtMaximumStack.Text); }
			set { txtMaximumStack.Text = value.ToString(""); }
		}

		void StackSize_Changed(object sender, RoutedEventArgs e)
		{
			if (anyChange != null)
				anyChange(this, new RoutedEventArgs());
		}

		void SetSelectedStackSizes(List<RennoRio.Business.StackSizes> stacks)
		{
			// An empty list means no filter, so the boxes are hidden and all checked. Reading this
			// state back then also yields an empty list.
			if (stacks.Count == 0)
			{
				foreach (UIElement element in MainGrid.Children)
				{
					if (element.GetType() == typeof(CheckBox))
					{
						CheckBox checkBox = (CheckBox)element;
						checkBox.Visibility = Visibility.Collapsed;
						checkBox.IsChecked = true;
					}
				}
			}
			else
			{
				foreach (UIElement element in MainGrid.Children)
				{
					if (element.GetType() == typeof(CheckBox))
					{
						CheckBox checkBox = (CheckBox)element;
						checkBox.Visibility = Visibility.Visible;
						checkBox.IsChecked = false;
					}
				}
				// Each check box is looked up by the name "cb" plus the enum member name, which
				// GetSelectedStackSizes reverses.
				foreach (RennoRio.Business.StackSizes stack in stacks)
				{
					((CheckBox)UIHelper.FindChild(MainGrid, "cb" + stack.ToString(), typeof(CheckBox))).IsChecked = true;
				}
			}
		}

		List<RennoRio.Business.StackSizes> GetSelectedStackSizes()
		{
			List<RennoRio.Business.StackSizes> selected = new List<RennoRio.Business.StackSizes>();
			bool allChecked = true;
			foreach (UIElement element in MainGrid.Children)
			{
				// Only direct children of MainGrid whose exact type is CheckBox are counted, so
				// subclasses are skipped.
				if (element.GetType() == typeof(CheckBox))
				{
					CheckBox checkBox = (CheckBox)element;
					// Substring(2) drops the "cb" prefix before the case-insensitive enum parse.
					if (checkBox.IsChecked == true)
						selected.Add((RennoRio.Business.StackSizes)Enum.Parse(typeof(RennoRio.Business.StackSizes), checkBox.Name.Substring(2), true));
					else
						allChecked = false;
				}
			}
			// With all three boxes checked, the three-item list is cleared and returned empty,
			// keeping the "empty means all" rule.
			if (allChecked)
				selected.Clear();
			return selected;
		}
	}
}
