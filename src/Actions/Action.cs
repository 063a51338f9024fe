using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Ixrorio.Actions
{
	/// <summary>
	/// A job the user can start from the ribbon, a menu, a button or a shortcut key. Enabled,
	/// Checked and Value are asked of the code that does the work each time they are read; Update
	/// brings the controls bound to the action (see UIActionList) in step with them.
	/// </summary>
	public class Action
	{
		readonly System.Action<object> _run;
		internal Func<bool> EnabledIf, CheckedIf;
		internal Func<object> ValueOf;

		/// <summary>run gets the parameter of Execute (the clicked item's Tag, a slider's value...); null: never enabled.</summary>
		public Action(System.Action<object> run)
		{
			_run = run;
		}

		/// <summary>The name of the ActionManager member that holds it.</summary>
		public string ActionName { get; internal set; }
		public string Text { get; set; }
		public Image Image { get; set; }
		/// <summary>"Header|Body|Footer", see ParseTooltip.</summary>
		public string Tooltip { get; set; }
		public Keys ShortcutKey { get; set; }

		public bool Enabled { get { return _run != null && (EnabledIf == null || EnabledIf()); } }
		/// <summary>Whether the action is a state that is on or off (its controls show Checked).</summary>
		public bool Checkable { get { return CheckedIf != null; } }
		public bool Checked { get { return CheckedIf != null && CheckedIf(); } }
		/// <summary>The value a slider or list bound to the action shows; null for none.</summary>
		public object Value { get { return ValueOf == null ? null : ValueOf(); } }

		/// <summary>Update was called: the bound controls refresh.</summary>
		public event EventHandler Updated;
		/// <summary>The action is about to run.</summary>
		public event EventHandler Executing;
		/// <summary>The action has run.</summary>
		public event EventHandler Executed;

		public void Execute() { Execute(null); }

		/// <summary>Does the job when enabled.</summary>
		public void Execute(object parameter)
		{
			if (!Enabled)
				return;
			if (Executing != null)
				Executing(this, EventArgs.Empty);
			_run(parameter);
			if (Executed != null)
				Executed(this, EventArgs.Empty);
		}

		public void Update()
		{
			if (Updated != null)
				Updated(this, EventArgs.Empty);
		}

		/// <summary>"Header|Body|Footer" (later parts may be left out) as a super tooltip; null for none.</summary>
		public static SuperTooltipInfo ParseTooltip(string tooltip)
		{
			if (string.IsNullOrEmpty(tooltip))
				return null;
			string[] p = tooltip.Split(new[] { '|' }, 3);
			return new SuperTooltipInfo { HeaderText = p[0], BodyText = p.Length > 1 ? p[1] : "", FooterText = p.Length > 2 ? p[2] : "" };
		}
	}
}
