// Stand-in for the ObjectListView library (BrightIdeasSoftware): a plain ListView in Details view
// whose rows are built from model objects. Each cell is the value of the model's property (or
// field) named by its column's AspectName.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView
    {
        private readonly List<object> objects = new List<object>();

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();

        /// <summary>
        /// RowHeight is stored but never applied to the rows here, unlike ObjectListView, which
        /// draws rows at that height.
        /// </summary>
        public int RowHeight { get; set; }

        public event EventHandler<FormatRowEventArgs> FormatRow;

        public ObjectListView()
        {
            View = View.Details;
        }

        public void SetObjects(IEnumerable collection)
        {
            objects.Clear();
            if (collection != null)
                foreach (object model in collection)
                    objects.Add(model);
            BuildList();
        }

        /// <summary>Refreshes the given models, adding those that are not in the list yet.</summary>
        public void UpdateObjects(ICollection modelObjects)
        {
            foreach (object model in modelObjects)
                if (!objects.Contains(model))
                    objects.Add(model);
            BuildList();
        }

        public void ClearObjects()
        {
            SetObjects(null);
        }

        /// <summary>Shows the columns of AllColumns, in their order, and rebuilds the rows.</summary>
        public void RebuildColumns()
        {
            BeginUpdate();
            Columns.Clear();
            foreach (OLVColumn column in AllColumns)
                Columns.Add(column);
            EndUpdate();
            BuildList();
        }

        public int GetItemCount()
        {
            return Items.Count;
        }

        private void BuildList()
        {
            BeginUpdate();
            Items.Clear();
            foreach (object model in objects)
            {
                var item = new ListViewItem();
                for (int i = 0; i < Columns.Count; i++)
                {
                    var column = Columns[i] as OLVColumn;
                    string text = column == null ? "" : Convert.ToString(column.GetValue(model));
                    if (i == 0)
                        item.Text = text;
                    else
                        item.SubItems.Add(text);
                    if (i == 0 && column != null && column.ImageGetter != null)
                    {
                        object image = column.ImageGetter(model);
                        if (image is int index && index >= 0)
                            item.ImageIndex = index;
                        else if (image is string key)
                            item.ImageKey = key;
                    }
                }
                Items.Add(item);
                // The handler gets empty arguments here, with no row item or model, unlike
                // ObjectListView, whose FormatRowEventArgs carry them.
                FormatRow?.Invoke(this, new FormatRowEventArgs());
            }
            EndUpdate();
        }
    }

    public delegate object ImageGetterDelegate(object rowObject);

    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }

        public ImageGetterDelegate ImageGetter { get; set; }

        internal object GetValue(object model)
        {
            if (model == null || string.IsNullOrEmpty(AspectName))
                return null;
            Type type = model.GetType();
            // A dotted AspectName finds no property here and gives an empty cell, unlike
            // ObjectListView, which follows each dotted part.
            var property = type.GetProperty(AspectName);
            if (property != null)
                return property.GetValue(model, null);
            var field = type.GetField(AspectName);
            return field == null ? null : field.GetValue(model);
        }
    }

    public class FormatRowEventArgs : EventArgs
    {
    }

    public class HeaderFormatStyle : System.ComponentModel.Component
    {
    }
}
