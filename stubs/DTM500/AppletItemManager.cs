// Stand-in for the applet item manager of the DTM framework library: the DTM's data set of named
// items (device parameters from the device description and private "&&...&&" items), the views
// registered on them, and the notification of every registered view when a value changes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DRAVEVIO.DTM500.Base;

namespace DRAVEVIO.DTM500.Library
{
    public class AppletItemManager : IAppletItemManager
    {
        private const string LimitMin = "&&CurrentLimitMin&&";
        private const string LimitMax = "&&CurrentLimitMax&&";

        private class Item
        {
            public int Handle;
            public string Name;
            public DataTypeId Type;
            public object Value;
            public ItemDescription Description;
            public readonly HashSet<int> Views = new HashSet<int>();
        }

        private readonly Dictionary<string, Item> items = new Dictionary<string, Item>();
        private readonly List<Item> handles = new List<Item>();
        private readonly Dictionary<int, IView> views = new Dictionary<int, IView>();
        private Dictionary<string, object> database = new Dictionary<string, object>();
        private readonly Dictionary<string, object> edits = new Dictionary<string, object>();
        private int nextViewHandle = 1;

        public AppletItemManager(BaseDtm dtm, DeviceDescription description)
        {
            Dtm = dtm;
            Description = description;
        }

        public BaseDtm Dtm { get; private set; }

        public DeviceDescription Description { get; private set; }

        /// <summary>Raised after every change of an item's value, with the item name (for bound fields).</summary>
        public event Action<string> ItemChanged;

        #region Item access by name

        public ItemDescription Describe(string name)
        {
            ItemDescription d;
            return Description.Items.TryGetValue(name, out d) ? d : null;
        }

        public object GetValue(string name)
        {
            Item item = Find(name, null);
            return item == null ? null : item.Value;
        }

        /// <summary>Holds a field's uncommitted edit of an item (its shadow value); null drops it.</summary>
        public void PutEdit(string name, object value)
        {
            if (value == null)
            {
                edits.Remove(name);
            }
            else
            {
                edits[name] = value;
            }
        }

        /// <summary>The value a record sends to the device: the item's pending valid edit, else its value.</summary>
        public object ValueToSend(string name)
        {
            Item item = Find(name, null);
            object edit;
            object converted;
            return item != null && edits.TryGetValue(name, out edit) && TryConvert(item, edit, out converted) ? converted : GetValue(name);
        }

        /// <summary>Converts the value to the item's type, checks it against the item's limits and choices, stores it and notifies.</summary>
        public GeneralCodes PutValue(string name, object value)
        {
            Item item = Find(name, null);
            if (item == null || name.StartsWith(LimitMin) || name.StartsWith(LimitMax))
            {
                return GeneralCodes.UnknownItem;
            }
            object converted;
            if (!TryConvert(item, value, out converted))
            {
                return GeneralCodes.InvalidValue;
            }
            if (!Equals(item.Value, converted) || converted is Array)
            {
                item.Value = converted;
                Notify(item, 0);
            }
            else if (ItemChanged != null)
            {
                // The same value put again is still shown again by the item's fields, over an edit there.
                ItemChanged(item.Name);
            }
            return GeneralCodes.OK;
        }

        /// <summary>Registers a view (by handle) on an item; returns the item handle or -1 when the item is unknown.</summary>
        public int Register(string name, DataTypeId type, int viewHandle)
        {
            Item item = Find(name, type);
            if (item == null)
            {
                return -1;
            }
            if (viewHandle > 0)
            {
                item.Views.Add(viewHandle);
            }
            return item.Handle;
        }

        public void UnRegister(int itemHandle, int viewHandle)
        {
            if (itemHandle >= 0 && itemHandle < handles.Count)
            {
                handles[itemHandle].Views.Remove(viewHandle);
            }
        }

        public string NameOf(int handle)
        {
            return handle >= 0 && handle < handles.Count ? handles[handle].Name : null;
        }

        public object ValueOf(int handle)
        {
            return handle >= 0 && handle < handles.Count ? handles[handle].Value : null;
        }

        /// <summary>Keeps a copy of the data set, as the frame's database would.</summary>
        public void SaveToDatabase()
        {
            database = items.Values.Where(i => i.Description != null).ToDictionary(i => i.Name, i => i.Value);
        }

        /// <summary>Names of the device parameters whose value differs from the saved copy.</summary>
        public List<string> DifferencesToDatabase()
        {
            return items.Values.Where(i => i.Description != null)
                .Where(i => { object v; return !database.TryGetValue(i.Name, out v) || !Equals(v, i.Value); })
                .Select(i => i.Name).ToList();
        }

        private Item Find(string name, DataTypeId? type)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            Item item;
            if (items.TryGetValue(name, out item))
            {
                return item;
            }
            ItemDescription description = Describe(name);
            if (description != null)
            {
                item = new Item { Name = name, Type = description.Type, Description = description };
                TryConvert(item, description.DefaultValue, out item.Value);
            }
            else if (name.StartsWith(LimitMin) || name.StartsWith(LimitMax))
            {
                // The current limits of an item are derived from the device description.
                ItemDescription target = Describe(name.Substring(LimitMin.Length));
                double? limit = target == null ? null : (name.StartsWith(LimitMin) ? target.Min : target.Max);
                if (limit == null)
                {
                    return null;
                }
                item = new Item { Name = name, Type = DataTypeId.Float, Value = (float)limit.Value };
            }
            else if (name.StartsWith("&&") && type != null)
            {
                item = new Item { Name = name, Type = type.Value };
                TryConvert(item, string.Empty, out item.Value);
            }
            else
            {
                return null;
            }
            item.Handle = handles.Count;
            handles.Add(item);
            items.Add(name, item);
            return item;
        }

        private static bool TryConvert(Item item, object value, out object converted)
        {
            converted = null;
            try
            {
                CultureInfo ci = CultureInfo.InvariantCulture;
                if (value is string && ((string)value).Length == 0 && item.Type != DataTypeId.String)
                {
                    value = item.Type == DataTypeId.Boolean ? (object)false : 0;
                }
                switch (item.Type)
                {
                    case DataTypeId.UInt16: converted = Convert.ToUInt16(value, ci); break;
                    case DataTypeId.UInt32: converted = Convert.ToUInt32(value, ci); break;
                    case DataTypeId.Long: converted = Convert.ToInt32(value, ci); break;
                    case DataTypeId.Unsigned8: converted = Convert.ToByte(value, ci); break;
                    case DataTypeId.DT_ENUM: converted = Convert.ToUInt32(value, ci); break;
                    case DataTypeId.Float: converted = Convert.ToSingle(value, ci); break;
                    case DataTypeId.Double: converted = Convert.ToDouble(value, ci); break;
                    case DataTypeId.Boolean: converted = Convert.ToBoolean(value, ci); break;
                    case DataTypeId.String: converted = Convert.ToString(value, ci); break;
                    case DataTypeId.BinStr: converted = value is int[] ? value : new int[0]; break;
                }
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            catch (InvalidCastException)
            {
                return false;
            }
            ItemDescription d = item.Description;
            if (d != null && item.Type != DataTypeId.String && item.Type != DataTypeId.BinStr && item.Type != DataTypeId.Boolean)
            {
                double number = Convert.ToDouble(converted, CultureInfo.InvariantCulture);
                if ((d.Min != null && number < d.Min) || (d.Max != null && number > d.Max)
                    || (d.Choices.Count > 0 && !d.Choices.Any(c => c.Key == (long)number)))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region Views

        private void Notify(Item item, int stateInfo)
        {
            foreach (int viewHandle in item.Views.ToList())
            {
                IView view;
                if (views.TryGetValue(viewHandle, out view))
                {
                    view.NotifyChanged(item.Handle, false, stateInfo, 0);
                }
            }
            Action<string> changed = ItemChanged;
            if (changed != null)
            {
                changed(item.Name);
            }
        }

        public GeneralCodes fncRegisterView(IView view)
        {
            int handle = nextViewHandle++;
            views.Add(handle, view);
            if (view.SetAppletItemManagRef(handle, this) != ViewResult.OK)
            {
                return GeneralCodes.Failed;
            }
            // The view then hears the current value of every item it registered, flagged as init,
            // and is shown.
            foreach (Item item in handles.Where(i => i.Views.Contains(handle)).ToList())
            {
                view.NotifyChanged(item.Handle, false, (int)ItemStateInfo.ItemStateInit, 0);
            }
            view.Show();
            return GeneralCodes.OK;
        }

        public GeneralCodes fncStartFormbyRef(ref IView view, string formName)
        {
            return fncRegisterView(view);
        }

        public GeneralCodes fncUnRegisterView(IView view)
        {
            foreach (int handle in views.Where(v => ReferenceEquals(v.Value, view)).Select(v => v.Key).ToList())
            {
                views.Remove(handle);
                foreach (Item item in handles)
                {
                    item.Views.Remove(handle);
                }
            }
            return GeneralCodes.OK;
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string objectName, bool shadow, int viewHandle, ref int itemHandle, int a, int b)
        {
            itemHandle = Register(objectName, DataTypeId.UInt16, viewHandle);
            return itemHandle < 0 ? GeneralCodes.UnknownItem : GeneralCodes.OK;
        }

        #endregion

        #region Item access by handle

        public GeneralCodes GetItemHandle(string objectName, out int handle)
        {
            Item item = Find(objectName, null);
            handle = item == null ? -1 : item.Handle;
            return item == null ? GeneralCodes.UnknownItem : GeneralCodes.OK;
        }

        public GeneralCodes GetUInt(int handle, ref int value, bool shadow)
        {
            try
            {
                value = Convert.ToInt32(ValueOf(handle), CultureInfo.InvariantCulture);
                return NameOf(handle) == null ? GeneralCodes.UnknownItem : GeneralCodes.OK;
            }
            catch (InvalidCastException)
            {
                return GeneralCodes.InvalidValue;
            }
        }

        public GeneralCodes GetFloat(int handle, ref float value, bool shadow)
        {
            try
            {
                value = Convert.ToSingle(ValueOf(handle), CultureInfo.InvariantCulture);
                return NameOf(handle) == null ? GeneralCodes.UnknownItem : GeneralCodes.OK;
            }
            catch (InvalidCastException)
            {
                return GeneralCodes.InvalidValue;
            }
        }

        public void fncGetAsString(int handle, ref string value, bool shadow)
        {
            value = Convert.ToString(ValueOf(handle), CultureInfo.InvariantCulture);
        }

        public GeneralCodes fncPutFloatValue(int handle, float value)
        {
            return PutValue(NameOf(handle), value);
        }

        public GeneralCodes fncPutUIntValue(int handle, double value)
        {
            return PutValue(NameOf(handle), value);
        }

        public GeneralCodes fncPutValueAsString(int handle, string value)
        {
            return PutValue(NameOf(handle), value);
        }

        public ISequence GetISequenceInstance
        {
            get { return Dtm.SequenceManager; }
        }

        #endregion
    }
}
