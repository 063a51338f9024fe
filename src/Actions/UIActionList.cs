using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Ixrorio.Actions
{
	/// <summary>
	/// Binds controls to actions: a click (or a change of value) runs the action, and each Update of
	/// the action sets the control's Enabled, and its Checked when the action is checkable. An item's
	/// Tag goes to the action as its parameter.
	/// </summary>
	public class UIActionList
	{
		readonly SuperTooltip _tips = new SuperTooltip();

		static void Bind(Action a, System.Action refresh)
		{
			a.Updated += delegate { refresh(); };
			refresh();
		}

		void Tip(IComponent c, Action a)
		{
			if (a.Tooltip != null)
				_tips.SetSuperTooltip(c, Action.ParseTooltip(a.Tooltip));
		}

		public void SetAction(ToolStripMenuItem mi, Action a) { SetAction(mi, a, true); }

		/// <summary>The menu item also gets the action's image when it has none.</summary>
		public void SetAction(ToolStripMenuItem mi, Action a, bool useActionText)
		{
			if (useActionText)
				mi.Text = a.Text;
			if (mi.Image == null)
				mi.Image = a.Image;
			mi.Click += delegate { a.Execute(mi.Tag); };
			Bind(a, delegate
			{
				mi.Enabled = a.Enabled;
				if (a.Checkable)
					mi.Checked = a.Checked;
			});
		}

		/// <summary>Keeps the button's own text and image.</summary>
		public void SetAction(ButtonItem bi, Action a) { SetAction(bi, a, false, false, true); }

		public void SetAction(ButtonItem bi, Action a, bool useActionImage, bool useActionText) { SetAction(bi, a, useActionImage, useActionText, true); }

		/// <summary>useActionTooltip: the button shows the action's tooltip.</summary>
		public void SetAction(ButtonItem bi, Action a, bool useActionImage, bool useActionText, bool useActionTooltip)
		{
			if (useActionImage && a.Image != null)
				bi.Image = a.Image;
			if (useActionText)
				bi.Text = a.Text;
			if (useActionTooltip)
				Tip(bi, a);
			bi.Click += delegate { a.Execute(bi.Tag); };
			Bind(a, delegate
			{
				bi.Enabled = a.Enabled;
				if (a.Checkable)
					bi.Checked = a.Checked;
			});
		}

		/// <summary>Checking or unchecking the box runs the action when the box then differs from it.</summary>
		public void SetAction(CheckBoxItem ci, Action a, bool useActionText)
		{
			if (useActionText)
				ci.Text = a.Text;
			Tip(ci, a);
			ci.CheckedChanged += delegate
			{
				if (ci.Checked != a.Checked)
					a.Execute(ci.Checked);
			};
			Bind(a, delegate
			{
				ci.Enabled = a.Enabled;
				ci.Checked = a.Checked;
			});
		}

		/// <summary>The slider shows the action's Value; moving it runs the action with the new value.</summary>
		public void SetAction(Slider s, Action a)
		{
			Tip(s, a);
			s.ValueChanged += delegate
			{
				if (!Equals(a.Value, s.Value))
					a.Execute(s.Value);
			};
			Bind(a, delegate
			{
				s.Enabled = a.Enabled;
				if (a.Value != null)
					s.Value = System.Math.Max(s.Minimum, System.Math.Min(s.Maximum, (int)a.Value));
			});
		}

		/// <summary>The list selects the item whose Tag is the action's Value; choosing an item runs the action with its Tag.</summary>
		public void SetAction(ComboBoxItem cb, Action a)
		{
			Tip(cb, a);
			cb.SelectedIndexChanged += delegate
			{
				ComboItem i = cb.SelectedItem as ComboItem;
				if (i != null && !Equals(i.Tag, a.Value))
					a.Execute(i.Tag);
			};
			Bind(a, delegate
			{
				cb.Enabled = a.Enabled;
				ComboItem i = cb.Items.OfType<ComboItem>().FirstOrDefault(c => Equals(c.Tag, a.Value));
				if (i != null)
					cb.SelectedItem = i;
			});
		}

		public void SetAction(ButtonX bx, Action a)
		{
			Tip(bx, a);
			bx.Click += delegate { a.Execute(bx.Tag); };
			Bind(a, delegate
			{
				bx.Enabled = a.Enabled;
				if (a.Checkable)
					bx.Checked = a.Checked;
			});
		}
	}
}
