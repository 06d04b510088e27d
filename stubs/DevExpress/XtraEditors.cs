// Stand-in for the DevExpress editors: the button, the grid's cell editors (a drop-down lookup and
// multi-line memo text) and the editor event types, built on WinForms' Button and ComboBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Appearance and ButtonStyle reach the WinForms button only when its handle is created, so
    /// changing them after the button is shown has no effect in this stub, unlike DevExpress, which
    /// repaints the button when its appearance changes.
    /// </summary>
    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public BorderStyles ButtonStyle { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (ButtonStyle == BorderStyles.Simple)
                FlatStyle = FlatStyle.Flat;
            if (Appearance.Options.UseBackColor)
                BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor)
                ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont)
                Font = Appearance.Font;
        }
    }

    /// <summary>
    /// The drop-down of a lookup cell while it is being edited.
    /// </summary>
    public class LookUpEdit
    {
        private readonly ComboBox editor;

        internal LookUpEdit(ComboBox editor)
        {
            this.editor = editor;
        }

        public object GetSelectedDataRow()
        {
            return editor.SelectedItem;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, Simple }

    public enum ButtonPredefines { Combo }

    public enum ExceptionMode { DisplayError, NoAction }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; }
        public string Caption { get; }
    }

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
    }

    /// <summary>
    /// A drop-down over DataSource's items that shows DisplayMember and stores ValueMember.
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        private object dataSource;
        private string displayMember, valueMember, nullText;

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();

        public object DataSource { get => dataSource; set { dataSource = value; Changed?.Invoke(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; Changed?.Invoke(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; Changed?.Invoke(); } }
        public string NullText { get => nullText; set { nullText = value; Changed?.Invoke(); } }

        public event EventHandler EditValueChanged;

        internal event Action Changed;

        internal void RaiseEditValueChanged(LookUpEdit editor)
        {
            EditValueChanged?.Invoke(editor, EventArgs.Empty);
        }

        internal object ValueOf(object item)
        {
            return item == null || ValueMember == null ? null : TypeDescriptor.GetProperties(item)[ValueMember]?.GetValue(item);
        }

        internal object ItemFor(object value)
        {
            return value == null ? null : (DataSource as IEnumerable)?.Cast<object>().FirstOrDefault(item => Equals(ValueOf(item), value));
        }

        internal string DisplayText(object value)
        {
            var item = ItemFor(value);
            return item == null ? NullText : TypeDescriptor.GetProperties(item)[DisplayMember]?.GetValue(item)?.ToString();
        }
    }
}
