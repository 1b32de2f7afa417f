// Stand-in for DTGSVItems/DTGSVItem of the DTM framework library: one view's registered items and
// its access to the data set, the device and the frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGSVItem
    {
        internal DTGSVItem(int handle, string name)
        {
            ItemHandle = handle;
            ItemName = name;
        }

        public int ItemHandle { get; private set; }

        public string ItemName { get; private set; }
    }

    public class DTGSVItems : IDisposable
    {
        private readonly AppletItemManager store;
        private readonly Dictionary<int, DTGSVItem> registered = new Dictionary<int, DTGSVItem>();

        public DTGSVItems(IAppletItemManager mgr, int viewHandle)
        {
            AppletItemManager = mgr;
            store = (AppletItemManager)mgr;
            ViewHandle = viewHandle;
        }

        public IAppletItemManager AppletItemManager { get; private set; }

        public int ViewHandle { get; private set; }

        public DTGSVItem Register(DataTypeId type, string objectName, bool shadow, DTGSVItemType itemType = DTGSVItemType.DEFAULT)
        {
            int handle = store.Register(objectName, type, ViewHandle);
            if (handle < 0)
            {
                return null;
            }
            DTGSVItem item;
            if (!registered.TryGetValue(handle, out item))
            {
                item = new DTGSVItem(handle, objectName);
                registered.Add(handle, item);
            }
            return item;
        }

        public void UnRegister(DTGSVItem item)
        {
            if (item != null && registered.Remove(item.ItemHandle))
            {
                store.UnRegister(item.ItemHandle, ViewHandle);
            }
        }

        /// <summary>Registers the private items through which the frame talks to its windows.</summary>
        public bool RegisterFDTItems()
        {
            return Register(DataTypeId.String, "&&private_Fdt&&InvokeId", false) != null
                && Register(DataTypeId.String, "&&private_Fdt&&ActiveXViewName", false) != null
                && Register(DataTypeId.UInt16, "&&private_Fdt&&Operation", false) != null;
        }

        public DTGSVItem GetItemByHandle(int appletItemHandle)
        {
            DTGSVItem item;
            return registered.TryGetValue(appletItemHandle, out item) ? item : null;
        }

        public DTGSVItem GetItemByName(string objectName)
        {
            return registered.Values.FirstOrDefault(i => i.ItemName == objectName);
        }

        public object GetItemCurrentValue(string objectName)
        {
            return store.GetValue(objectName);
        }

        public object GetItemCurrentValue(string objectName, bool shadow)
        {
            return store.GetValue(objectName);
        }

        public object GetItemCurrentValue(DTGSVItem item)
        {
            return store.ValueOf(item.ItemHandle);
        }

        public GeneralCodes PutItemValue(string objectName, object value)
        {
            return store.PutValue(objectName, value);
        }

        /// <summary>Reads every record of the device into the data set.</summary>
        public GeneralCodes LoadFromDevice(string s)
        {
            return store.Dtm.SequenceManager.ReadAll() ? GeneralCodes.OK : GeneralCodes.Failed;
        }

        public void SaveToDatabase(string s)
        {
            store.SaveToDatabase();
        }

        public void CompareDeviceAndInstanceDataset()
        {
            foreach (string name in store.DifferencesToDatabase())
            {
                DebugTrace.LogError("DTGSVItems", "Data set differs from the database in " + name);
            }
        }

        public void StartSequence(string sequenceName)
        {
            DTGSequence sequence = store.Dtm.SequenceManager.GetSequenceByIdentifier(sequenceName);
            if (sequence != null)
            {
                sequence.Start();
            }
        }

        public void CloseActivex(string invokeId)
        {
            store.Dtm.CloseActiveX(invokeId);
        }

        public string FetchHelpFileName()
        {
            return store.Dtm.HelpFileName;
        }

        public string FetchGeneralFileName(string key)
        {
            return key == "HelpFile" ? store.Dtm.HelpFileName : string.Empty;
        }

        /// <summary>The choices of a device description enumeration as "value=text;value=text".</summary>
        public string FncEnumFromDdm2String(string enumName)
        {
            List<KeyValuePair<long, string>> choices;
            if (!store.Description.Enums.TryGetValue(enumName, out choices))
            {
                return string.Empty;
            }
            return string.Join(";", choices.Select(c => c.Key.ToString(CultureInfo.InvariantCulture) + "=" + c.Value));
        }

        public void Dispose()
        {
            foreach (int handle in registered.Keys)
            {
                store.UnRegister(handle, ViewHandle);
            }
            registered.Clear();
        }
    }

    public static class DTGHelper
    {
        /// <summary>The text of a value in an enumeration string made by FncEnumFromDdm2String; empty when absent.</summary>
        public static string FncStringValFromEnmString(ref string enumString, long value)
        {
            foreach (string pair in enumString.Split(';'))
            {
                int i = pair.IndexOf('=');
                if (i > 0 && pair.Substring(0, i) == value.ToString(CultureInfo.InvariantCulture))
                {
                    return pair.Substring(i + 1);
                }
            }
            return string.Empty;
        }
    }
}
