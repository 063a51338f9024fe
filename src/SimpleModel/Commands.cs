using System;
using System.Collections.Generic;
using DesignByContract;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.SimpleModel
{
	/// <summary>
	/// One change of the model. Do makes it (and remembers what it replaces, so that a redo works
	/// too), Undo takes it back. A new kind of change is a subclass, or a SetCommand for one value.
	/// </summary>
	public abstract class Command
	{
		public abstract void Do();
		public abstract void Undo();
	}

	/// <summary>Sets one value, remembering the old one.</summary>
	public class SetCommand<T> : Command
	{
		readonly Func<T> _get;
		readonly Action<T> _set;
		readonly T _value;
		T _old;

		public SetCommand(Func<T> get, Action<T> set, T value)
		{
			_get = get;
			_set = set;
			_value = value;
		}

		public override void Do()
		{
			_old = _get();
			_set(_value);
		}

		public override void Undo() { _set(_old); }
	}

	/// <summary>
	/// Puts a branch under a parent (null: as a map) at an index (-1: last), or, when attach is
	/// false, takes it out of the workspace.
	/// </summary>
	public class PlaceCommand : Command
	{
		readonly Workspace _ws;
		readonly Node _node, _parent;
		readonly int _index;
		readonly bool _attach;
		Node _oldParent;
		int _oldIndex;
		bool _wasAttached;

		public PlaceCommand(Workspace ws, INode node, INode parent, int index, bool attach)
		{
			_ws = ws;
			_node = (Node)node;
			_parent = (Node)parent;
			_index = index;
			_attach = attach;
		}

		public override void Do()
		{
			_wasAttached = _ws.Take(_node, out _oldParent, out _oldIndex);
			if (_attach)
				_ws.Put(_node, _parent, _index);
		}

		public override void Undo()
		{
			Node p;
			int i;
			_ws.Take(_node, out p, out i);
			if (_wasAttached)
				_ws.Put(_node, _oldParent, _oldIndex);
		}
	}

	/// <summary>
	/// Runs the model's commands in blocks (nested blocks join the outermost one), undoes and redoes
	/// whole blocks and keeps the document's dirty flag.
	/// </summary>
	public class CommandManager : ICommandManager
	{
		readonly List<List<Command>> _undo = new List<List<Command>>(), _redo = new List<List<Command>>();
		List<Command> _block;
		int _depth;
		bool _dirty;

		/// <summary>Raised after a block has changed the model, and after an undo or a redo.</summary>
		public event EventHandler Changed;
		public event EventHandler DirtyChanged;

		public bool IsMidBlock { get { return _depth > 0; } }
		public bool IsDirty { get { return _dirty; } }
		public bool CanUndo { get { return !IsMidBlock && _undo.Count > 0; } }
		public bool CanRedo { get { return !IsMidBlock && _redo.Count > 0; } }

		public void BeginBlock()
		{
			if (_depth++ == 0)
				_block = new List<Command>();
		}

		public void EndBlock()
		{
			DBC.Require(IsMidBlock);
			if (--_depth == 0 && _block.Count > 0)
			{
				_undo.Add(_block);
				_redo.Clear();
				Done();
			}
		}

		/// <summary>A block that ends when the scope is disposed: using (cm.Block()) { ... }</summary>
		public IDisposable Block()
		{
			BeginBlock();
			return new Scope(this);
		}

		/// <summary>Does the command inside the current block, or in a block of its own.</summary>
		public void Run(Command command)
		{
			BeginBlock();
			try
			{
				command.Do();
				_block.Add(command);
			}
			finally
			{
				EndBlock();
			}
		}

		public void Undo()
		{
			DBC.Require(CanUndo);
			List<Command> block = Pop(_undo);
			for (int i = block.Count - 1; i >= 0; i--)
				block[i].Undo();
			_redo.Add(block);
			Done();
		}

		public void Redo()
		{
			DBC.Require(CanRedo);
			List<Command> block = Pop(_redo);
			foreach (Command c in block)
				c.Do();
			_undo.Add(block);
			Done();
		}

		public void MakeDirty() { SetDirty(true); }

		/// <summary>The document has been saved.</summary>
		public void MarkSaved() { SetDirty(false); }

		/// <summary>Forgets the history: a new document starts clean.</summary>
		public void Clear()
		{
			DBC.Require(!IsMidBlock);
			_undo.Clear();
			_redo.Clear();
			SetDirty(false);
		}

		static List<Command> Pop(List<List<Command>> stack)
		{
			List<Command> top = stack[stack.Count - 1];
			stack.RemoveAt(stack.Count - 1);
			return top;
		}

		void Done()
		{
			SetDirty(true);
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}

		void SetDirty(bool dirty)
		{
			if (_dirty == dirty)
				return;
			_dirty = dirty;
			if (DirtyChanged != null)
				DirtyChanged(this, EventArgs.Empty);
		}

		sealed class Scope : IDisposable
		{
			CommandManager _manager;

			public Scope(CommandManager manager) { _manager = manager; }

			public void Dispose()
			{
				if (_manager != null)
					_manager.EndBlock();
				_manager = null;
			}
		}
	}
}
