/*
 * Keeps a project's settings in one Xmlconfig tree and gives typed read and write access to its
 * sections under "Project": System, Panel, DAQ devices, query times, iKAN entries, Group, Plot and
 * License. Every method reads or writes through the single xcfgProject field, so setting
 * ProjectFilePath first decides which file all later calls touch. Nothing is written to disk until
 * Save calls Commit. Device and iKAN entries sit under keys built from a MAC-like text with a
 * "MAC" prefix, plus a "tGW" suffix and number for entries added with tGW set. The IP-based
 * AddDevice, ExistDevice and Modify_Device overloads sit on top of the MAC-keyed methods.
 */
using System;
using System.Collections.Generic;
using VAkos;
using TelbeTia;

namespace TelbeTia
{
    public class Project
    {
        /// <summary>
        /// The one configuration tree that every getter, setter and Save works on; it is replaced
        /// whole when ProjectFilePath is set.
        /// </summary>
        private Xmlconfig xcfgProject;
        /// <summary>
        /// Path last given to ProjectFilePath; it starts empty and is only reported back, since
        /// loading happens in the setter.
        /// </summary>
        private string sProjectFilePath;

        public Project()
        {
            // Starts with an unloaded Xmlconfig, so calls made before ProjectFilePath is set work
            // on an in-memory tree not tied to a file path here.
            xcfgProject = new Xmlconfig();
            sProjectFilePath = "";
        }

        /// <summary>
        /// ProjectFilePath
        /// </summary>
        public string ProjectFilePath
        {
            get { return sProjectFilePath; }
            // Builds the new Xmlconfig before storing the path, so if its constructor throws, both
            // fields keep their old values. The old tree is dropped from this object, so a later
            // Save commits only the new one.
            set
            {
                
                    xcfgProject = new Xmlconfig(value, true);
                    sProjectFilePath = value;
 
            }
        }

        #region 專案 - System
        /// <summary>
        /// 寫專案 - 設定系統/字串
        /// </summary>
        /// <param name="Property"></param>
        /// <param name="Value"></param>
        public void SetSystem(string Property, string Value)
        {
            // Each call walks Project, then System, then the named property, and assigns that
            // node's Value.
            xcfgProject.Settings["Project"]["System"][Property].Value = Value;
        }

        /// <summary>
        /// 寫專案 - 設定系統/數值
        /// </summary>
        /// <param name="Property"></param>
        /// <param name="Value"></param>
        public void SetSystem(string Property, int Value)
        {
            // Stores the integer as its decimal text, so GetSystem returns it as a string that the
            // caller must parse again.
            xcfgProject.Settings["Project"]["System"][Property].Value = Value.ToString();
        }

        /// <summary>
        /// 讀專案 - 設定系統/字串
        /// </summary>
        /// <param name="Property"></param>
        /// <returns></returns>
        public string GetSystem(string Property)
        {
            return xcfgProject.Settings["Project"]["System"][Property].Value;
        }
        #endregion

        #region 專案 - Layout

        /// <summary>
        /// 寫專案 - 版型/字串
        /// </summary>
        /// <param name="Property"></param>
        /// <param name="Value"></param>
        public void SetLayout(string Property, string Value)
        {
            // Layout values live under the "Panel" node, not under a node named Layout, so files
            // are read and written with that name.
            xcfgProject.Settings["Project"]["Panel"][Property].Value = Value;
        }

        /// <summary>
        /// 讀專案 - 版型/字串
        /// </summary>
        /// <param name="Property"></param>
        /// <returns></returns>
        public string GetLayout(string Property)
        {
            // Reads from the same "Panel" path that SetLayout writes.
            return xcfgProject.Settings["Project"]["Panel"][Property].Value;
        }
        #endregion
        #region 專案 - Device
        /// <summary>
        /// 寫專案 - 裝置屬性/字串
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="property"></param>
        /// <param name="value"></param>
        public void SetDevice(string mac, string property, string value)
        {
            // Colons and underscores are removed here, as in GetDevice, so the key written is the
            // mac text with both dropped and no other change.
            mac = mac.Replace(":", "").Replace("_", "");
            // The key is used as given after stripping, with no "MAC" prefix added. Callers must
            // pass the full node key, such as one returned by GetDeviceMAC, to reach a node that
            // AddDevice created.
            xcfgProject.Settings["Project"]["DAQ"][mac][property].Value = value;
        }

        /// <summary>
        /// 讀專案 - 裝置屬性/字串
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="property"></param>
        /// <returns></returns>
        public string GetDevice(string mac, string property)
        {
            // AddDevice("00:1A_2B", ...) stores under "MAC001A2B". GetDevice("MAC001A2B", "IP")
            // finds it, but GetDevice("00:1A_2B", "IP") looks up "001A2B", which is a different
            // node.
            mac = mac.Replace(":", "").Replace("_", "");
            return xcfgProject.Settings["Project"]["DAQ"][mac][property].Value.ToString();
        }
        /// <summary>
        /// 讀專案 - 加入裝置數量
        /// </summary>
        /// <returns></returns>
        public int GetDeviceNum()
        {
            // Counts the children of DAQ, so each tGW entry ("...tGW" plus a number) counts
            // separately from the plain entry for the same MAC.
            return xcfgProject.Settings["Project"]["DAQ"].ChildCount(true);
        }

        /// <summary>
        /// 讀專案 - 取得裝置名稱(MAC)
        /// </summary>
        /// <returns></returns>
        public List<string> GetDeviceMAC()
        {
            // The cast throws InvalidCastException if ChildrenNames returns another collection
            // type. The names returned are node keys with the "MAC" prefix, not the raw MAC stored
            // in each entry's "MAC" field.
            return (List<string>)xcfgProject.Settings["Project"]["DAQ"].ChildrenNames(true);
        }

        /// <summary>
        /// 更新專案 - 加入裝置
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="ip"></param>
        /// <param name="mask"></param>
        /// <param name="gateway"></param>
        /// <param name="group"></param>
        /// <param name="description"></param>
        /// <param name="alias"></param>
        /// <param name="name"></param>
        /// <param name="slaveID"></param>
        /// <param name="port"></param>
        /// <param name="COM"></param>
        /// <param name="baud"></param>
        /// <param name="parity"></param>
        /// <param name="databit"></param>
        /// <param name="stopbit"></param>
        /// <param name="tGW"></param>
        /// <param name="tGW_Count"></param>
        public void AddDevice(string mac, string ip, string mask, string gateway, string group, string description, string alias, string name, string slaveID, string port, string COM, string baud, string parity, string databit, string stopbit, bool tGW, int tGW_Count)
        {
            // Keeps the caller's text unchanged for the entry's "MAC" field, while mac is turned
            // into the node key.
            string deviceMAC = mac;
            // Example: "00:11_22" becomes the key "MAC001122". Dropping underscores before colons
            // gives the same result as the order used in SetDevice.
            mac = "MAC" + mac.Replace("_", "").Replace(":", "");
            // A plain entry gets tGW and tGW_No set to "0". Calling again with the same mac
            // overwrites that entry's fields instead of adding a second one.
            if (tGW == false)
            {
                xcfgProject.Settings["Project"]["DAQ"][mac]["Alias"].Value = alias;
                xcfgProject.Settings["Project"]["DAQ"][mac]["IP"].Value = ip;
                // The subnet mask is stored under "SN" and the gateway under "GW"; Modify_Device
                // and other readers use these field names.
                xcfgProject.Settings["Project"]["DAQ"][mac]["SN"].Value = mask;
                xcfgProject.Settings["Project"]["DAQ"][mac]["GW"].Value = gateway;
                xcfgProject.Settings["Project"]["DAQ"][mac]["Group"].Value = group;
                xcfgProject.Settings["Project"]["DAQ"][mac]["Description"].Value = description;
                xcfgProject.Settings["Project"]["DAQ"][mac]["MAC"].Value = deviceMAC;
                xcfgProject.Settings["Project"]["DAQ"][mac]["Name"].Value = name;
                xcfgProject.Settings["Project"]["DAQ"][mac]["COM"].Value = COM;
                xcfgProject.Settings["Project"]["DAQ"][mac]["Baud"].Value = baud;
                xcfgProject.Settings["Project"]["DAQ"][mac]["Parity"].Value = parity;
                xcfgProject.Settings["Project"]["DAQ"][mac]["Databit"].Value = databit;
                xcfgProject.Settings["Project"]["DAQ"][mac]["Stopbit"].Value = stopbit;
                xcfgProject.Settings["Project"]["DAQ"][mac]["slaveID"].Value = slaveID;
                xcfgProject.Settings["Project"]["DAQ"][mac]["Port"].Value = port;
                xcfgProject.Settings["Project"]["DAQ"][mac]["tGW"].Value = "0";
                xcfgProject.Settings["Project"]["DAQ"][mac]["tGW_No"].Value = "0";
            }
            else
            {
                // With tGW set, the key gets "tGW" and the count appended, e.g. "MAC001122tGW2".
                // One MAC can then hold several entries, each told apart by tGW_Count.
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["Alias"].Value = alias;
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["IP"].Value = ip;
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["SN"].Value = mask;
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["GW"].Value = gateway;
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["Group"].Value = group;
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["Description"].Value = description;
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["MAC"].Value = deviceMAC;
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["Name"].Value = name;
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["COM"].Value = COM;
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["Baud"].Value = baud;
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["Parity"].Value = parity;
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["Databit"].Value = databit;
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["Stopbit"].Value = stopbit;
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["slaveID"].Value = slaveID;
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["Port"].Value = port;
                // Marks the entry as a tGW one and records its number, so DeleteDevice can rebuild
                // the same key from tGW_No.
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["tGW"].Value = "1";
                xcfgProject.Settings["Project"]["DAQ"][mac + "tGW" + tGW_Count.ToString()]["tGW_No"].Value = tGW_Count.ToString();
            }
        }

        /// <summary>
        /// 刪除專案 - 某裝置
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="tGW"></param>
        /// <param name="slvID"></param>
        /// <param name="tGW_No"></param>
        public void DeleteDevice(string mac, bool tGW, string slvID, int tGW_No)
        {
            // Builds the key the same way AddDevice does, so the raw MAC text given to AddDevice
            // deletes the matching node.
            string deviceMAC = "MAC" + mac.Replace("_", "").Replace(":", "");
            if (tGW)
            {
                // Concatenating the int gives the same digits as tGW_Count.ToString() in
                // AddDevice, so "MAC001122tGW2" is rebuilt exactly.
                xcfgProject.Settings["Project"]["DAQ"][deviceMAC + "tGW" + tGW_No].RemoveChildren();
                // The node's children are cleared first and then the node itself is removed from
                // DAQ.
                xcfgProject.Settings["Project"]["DAQ"][deviceMAC + "tGW" + tGW_No].Remove();
            }
            else
            {
                // Only the plain entry is removed; tGW entries for the same MAC have their own
                // keys and stay.
                xcfgProject.Settings["Project"]["DAQ"][deviceMAC].RemoveChildren();
                xcfgProject.Settings["Project"]["DAQ"][deviceMAC].Remove();
            }
        }
        /// <summary>
        /// 重寫 - 設定專案啟動時間
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="dtStart"></param>
        public void AddDeviceQueryTimeStart(string mac, string dtStart)
        {
            // The mac text is used as the key exactly as given, with no stripping or prefix, under
            // a separate "query" section. Writers and readers must therefore pass identical text.
            xcfgProject.Settings["Project"]["query"][mac]["Start"].Value = dtStart;

        }
        /// <summary>
        /// 重寫 - 設定專案結束時間
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="dtEnd"></param>
        public void AddDeviceQueryTimeEnd(string mac, string dtEnd)
        {
            // Same key rule as the start time; the end value sits beside "Start" under the same
            // mac node.
            xcfgProject.Settings["Project"]["query"][mac]["End"].Value = dtEnd;

        }
        /// <summary>
        /// 更新專案- 取得啟動時間 
        /// </summary>
        /// <param name="mac"></param>
        /// <returns></returns>
        public string GetDeviceQueryTimeStart(string mac)
        {
            // Returns the stored text as written; any date parsing is left to the caller.
            return xcfgProject.Settings["Project"]["query"][mac]["Start"].Value;
        }

        /// <summary>
        /// 更新專案- 取得結束時間 
        /// </summary>
        /// <param name="mac"></param>
        /// <returns></returns>
        public string GetDeviceQueryTimeEnd(string mac)
        {
            // Reads the "End" value that AddDeviceQueryTimeEnd stored under the same unaltered mac
            // key.
            return xcfgProject.Settings["Project"]["query"][mac]["End"].Value;
        }
        #endregion

        #region 專案 - iKAN
        /// <summary>
        /// 寫專案 - iKAN屬性/字串
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="property"></param>
        /// <param name="value"></param>
        public void SetiKAN(string mac, string property, string value)
        {
            // Only colons are dropped here (SetDevice and GetDevice also drop underscores).
            mac = mac.Replace(":", "");
            // Underscores stay in the key. For a node that AddiKAN created, pass its full "MAC..."
            // key as GetiKANMAC returns it, since no prefix is added here.
            xcfgProject.Settings["Project"]["iKAN"][mac][property].Value = value;
        }

        /// <summary>
        /// 讀專案 - iKAN屬性/字串
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="property"></param>
        /// <returns></returns>
        public string GetiKAN(string mac, string property)
        {
            mac = mac.Replace(":", "");
            // Uses the same colon-only stripping as SetiKAN, so values written there are read back
            // with the same mac text.
            return xcfgProject.Settings["Project"]["iKAN"][mac][property].Value.ToString();
        }
        /// <summary>
        /// 讀專案 - 加入iKAN數量
        /// </summary>
        /// <returns></returns>
        public int GetiKANNum()
        {
            // Counts children of the iKAN section, with tGW entries counted one by one just as in
            // GetDeviceNum.
            return xcfgProject.Settings["Project"]["iKAN"].ChildCount(true);
        }

        /// <summary>
        /// 讀專案 - 取得iKAN名稱(MAC)
        /// </summary>
        /// <returns></returns>
        public List<string> GetiKANMAC()
        {
            // Returns iKAN node keys, prefixed "MAC", with the same cast as GetDeviceMAC.
            return (List<string>)xcfgProject.Settings["Project"]["iKAN"].ChildrenNames(true);
        }

        /// <summary>
        /// 更新專案 - 加入iKAN
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="ip"></param>
        /// <param name="mask"></param>
        /// <param name="gateway"></param>
        /// <param name="group"></param>
        /// <param name="description"></param>
        /// <param name="alias"></param>
        /// <param name="name"></param>
        /// <param name="slaveID"></param>
        /// <param name="port"></param>
        /// <param name="COM"></param>
        /// <param name="baud"></param>
        /// <param name="parity"></param>
        /// <param name="databit"></param>
        /// <param name="stopbit"></param>
        /// <param name="tGW"></param>
        /// <param name="tGW_Count"></param>
        public void AddiKAN(string mac, string ip, string mask, string gateway, string group, string description, string alias, string name, string slaveID, string port, string COM, string baud, string parity, string databit, string stopbit, bool tGW, int tGW_Count)
        {
            string deviceMAC = mac;
            // Builds the key exactly as AddDevice does, but under "iKAN"; the same MAC can
            // therefore have an entry in both DAQ and iKAN.
            mac = "MAC" + mac.Replace("_", "").Replace(":", "");
            if (tGW == false)
            {
                xcfgProject.Settings["Project"]["iKAN"][mac]["Alias"].Value = alias;
                xcfgProject.Settings["Project"]["iKAN"][mac]["IP"].Value = ip;
                xcfgProject.Settings["Project"]["iKAN"][mac]["SN"].Value = mask;
                xcfgProject.Settings["Project"]["iKAN"][mac]["GW"].Value = gateway;
                xcfgProject.Settings["Project"]["iKAN"][mac]["Group"].Value = group;
                xcfgProject.Settings["Project"]["iKAN"][mac]["Description"].Value = description;
                xcfgProject.Settings["Project"]["iKAN"][mac]["MAC"].Value = deviceMAC;
                xcfgProject.Settings["Project"]["iKAN"][mac]["Name"].Value = name;
                xcfgProject.Settings["Project"]["iKAN"][mac]["COM"].Value = COM;
                xcfgProject.Settings["Project"]["iKAN"][mac]["Baud"].Value = baud;
                xcfgProject.Settings["Project"]["iKAN"][mac]["Parity"].Value = parity;
                xcfgProject.Settings["Project"]["iKAN"][mac]["Databit"].Value = databit;
                xcfgProject.Settings["Project"]["iKAN"][mac]["Stopbit"].Value = stopbit;
                xcfgProject.Settings["Project"]["iKAN"][mac]["slaveID"].Value = slaveID;
                xcfgProject.Settings["Project"]["iKAN"][mac]["Port"].Value = port;
                xcfgProject.Settings["Project"]["iKAN"][mac]["tGW"].Value = "0";
                xcfgProject.Settings["Project"]["iKAN"][mac]["tGW_No"].Value = "0";
            }
            else
            {
                // A tGW entry goes under "MAC...tGW" plus the count, with tGW set to "1" and
                // tGW_No set to the count.
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["Alias"].Value = alias;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["IP"].Value = ip;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["SN"].Value = mask;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["GW"].Value = gateway;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["Group"].Value = group;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["Description"].Value = description;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["MAC"].Value = deviceMAC;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["Name"].Value = name;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["COM"].Value = COM;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["Baud"].Value = baud;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["Parity"].Value = parity;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["Databit"].Value = databit;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["Stopbit"].Value = stopbit;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["slaveID"].Value = slaveID;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["Port"].Value = port;
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["tGW"].Value = "1";
                xcfgProject.Settings["Project"]["iKAN"][mac + "tGW" + tGW_Count.ToString()]["tGW_No"].Value = tGW_Count.ToString();

            }

        }

        /// <summary>
        /// 刪除專案 - 某裝置
        /// </summary>
        /// <param name="mac"></param>
        public void DeleteiKAN(string mac)
        {
            // Takes no tGW arguments, so only the plain "MAC..." node is removed. Entries stored
            // under "...tGW" plus a number are not reached by this method.
            string deviceMAC = "MAC" + mac.Replace("_", "").Replace(":", "");
            xcfgProject.Settings["Project"]["iKAN"][deviceMAC].RemoveChildren();
            xcfgProject.Settings["Project"]["iKAN"][deviceMAC].Remove();
        }
        #endregion

        #region 專案 - 群組
        /// <summary>
        /// 讀專案 - 裝置群組數量/整數
        /// </summary>
        /// <returns></returns>
        public int GetGroupNum()
        {
            // Group names are stored as node values, and this counts the nodes.
            return xcfgProject.Settings["Project"]["Group"].ChildCount(true);
        }

        /// <summary>
        /// 更新專案 - 裝置群組
        /// </summary>
        /// <param name="group"></param>
        public void AddGroup(string group)
        {
            // The code treats a null list as meaning there are no groups yet.
            List<string> SubItemList = (List<string>)xcfgProject.Settings["Project"]["Group"].ChildrenNames(true);
            if (SubItemList == null)
            {
                // The first group goes under the key "g0", while later ones get "Group" plus a
                // number, so both forms can appear side by side.
                xcfgProject.Settings["Project"]["Group"]["g0"].Value = group;
                return;
            }
            else
            {
                // Picks the lowest free "Group" key among Group0 to Group999. With Group0 and
                // Group2 taken, i = 0 is in use and i = 1 is free, so the group is stored as
                // "Group1". If all 1000 are taken, nothing is written.
                for (int i = 0; i < 1000; i++)
                {
                    bool b = false;
                    string temp = "Group" + i.ToString();
                    // Checks only whether the key is in use, not the stored name, so adding the
                    // same group name twice makes two nodes.
                    for (int s = 0; s < SubItemList.Count; s++)
                    {
                        if (temp == SubItemList[s])
                        {
                            b = true;
                            break;
                        }
                    }

                    if (!b)
                    {
                        xcfgProject.Settings["Project"]["Group"][temp].Value = group;
                        break;
                    }
                }

                return;
            }
        }

        /// <summary>
        /// 更新專案 - 刪除裝置群組
        /// </summary>
        /// <param name="group"></param>
        public void RemoveGroup(string group)
        {
            List<string> SubItemList = (List<string>)xcfgProject.Settings["Project"]["Group"].ChildrenNames(true);
            if (SubItemList == null)
                return;
            // GetGroupNum is called again on each pass, and SubItemList[i] is indexed by the same
            // i.
            for (int i = 0; i < GetGroupNum(); i++)
            {
                string temp = xcfgProject.Settings["Project"]["Group"][SubItemList[i]].Value.ToString();
                // Matches on the stored name, not the key, and stops at the first match, so only
                // one node is removed when names repeat.
                if (temp == group)
                {
                    xcfgProject.Settings["Project"]["Group"][SubItemList[i]].Remove();
                    break;
                }
            }
            return;
        }

        /// <summary>
        /// 更新專案 - 更名裝置群組
        /// </summary>
        /// <param name="oldname"></param>
        /// <param name="newname"></param>
        public void RenameGroup(string oldname, string newname)
        {
            List<string> SubItemList = (List<string>)xcfgProject.Settings["Project"]["Group"].ChildrenNames(true);
            if (SubItemList == null)
                return;
            for (int i = 0; i < GetGroupNum(); i++)
            {
                // Renaming changes only the value; the node keeps its key, so the group's position
                // among the keys stays the same.
                string temp = xcfgProject.Settings["Project"]["Group"][SubItemList[i]].Value.ToString();
                if (temp == oldname)
                {
                    // Only the first node whose value equals oldname is renamed.
                    xcfgProject.Settings["Project"]["Group"][SubItemList[i]].Value = newname;
                    break;
                }
            }
            return;
        }

        /// <summary>
        /// 讀專案 - 裝置群組
        /// </summary>
        /// <returns></returns>
        public List<string> GetGroup()
        {
            // Unlike AddGroup, RemoveGroup and RenameGroup, there is no null check on SubItemList
            // here.
            List<string> SubItemList = (List<string>)xcfgProject.Settings["Project"]["Group"].ChildrenNames(true);
            List<string> GroupList = new List<string>();
            // The loop runs GetGroupNum times and collects the names in the order ChildrenNames
            // lists the keys.
            for (int i = 0; i < GetGroupNum(); i++)
            {
                string temp = xcfgProject.Settings["Project"]["Group"][SubItemList[i]].Value.ToString();
                GroupList.Add(temp);
            }
            return GroupList;
        }
        #endregion

        #region 專案 - Plot
        /// <summary>
        /// 寫專案 - Plot屬性/字串
        /// </summary>
        public void SetPlot(string Property, string Value)
        {
            // Free-form key/value pairs under the "Plot" node, with no checks on the property
            // name.
            xcfgProject.Settings["Project"]["Plot"][Property].Value = Value;
        }

        /// <summary>
        /// 讀專案 - Plot屬性/字串
        /// </summary>
        public string GetPlot(string Property)
        {
            return xcfgProject.Settings["Project"]["Plot"][Property].Value;
        }
        #endregion
        #region 專案 - License
        /// <param name="Property"></param>
        /// <param name="Value"></param>
        public void SetLicense(string Property, string Value)
        {
            // Writes into the "License" node; like other setters, the value is kept only in the
            // tree until Save commits it.
            xcfgProject.Settings["Project"]["License"][Property].Value = Value;
        }
        /// <param name="Property"></param>
        /// <returns></returns>
        public string GetLicense(string Property)
        {
            // Returns the stored text under License for the property.
            return xcfgProject.Settings["Project"]["License"][Property].Value;
        }
        #endregion
        /// <summary>
        /// 儲存專案設定
        /// </summary>
        public bool Save()
        {
            // Writes every change made since loading, across all sections, in one call. The method
            // returns true whenever Commit returns, so a failure surfaces as an exception rather
            // than as false.
            xcfgProject.Commit();
            return true;
        }

        // tsb_AddDevice_Click (frmMain.ToolbarAndBoards.cs) adds and changes devices by IP, under the keys
        // ReadAllDevice (frmMain.ReadAllDevice.cs) reads.
        public bool ExistDevice(string ip)
        {
            // Scans every DAQ key and reads its IP through GetDevice. Keys come back with their
            // "MAC" prefix and contain no colons or underscores, so each lookup reaches the same
            // node. Each call costs one read per device.
            return GetDeviceMAC().Exists(k => GetDevice(k, "IP") == ip);
        }
        public bool AddDevice(string ip, string name, int baud, System.IO.Ports.Parity parity, int databit, System.IO.Ports.StopBits stopbit, string gateway, byte slaveID, bool tGW)
        {
            // Returns false without writing anything when any DAQ entry already has this IP.
            if (ExistDevice(ip)) return false;
            AddDevice("IP" + ip.Replace(".", ""), ip, "", gateway, "", "", name, name, slaveID.ToString(), "502", "", baud.ToString(), parity.ToString(), databit.ToString(), stopbit.ToString(), tGW, 0);
            return true;
        }
        public bool Modify_Device(string ip, string name, int baud, System.IO.Ports.Parity parity, int databit, System.IO.Ports.StopBits stopbit, string gateway, byte slaveID, bool tGW)
        {
            // Find returns the first key whose stored IP equals ip, or null when none does.
            string key = GetDeviceMAC().Find(k => GetDevice(k, "IP") == ip);
            if (key == null) return false;
            // keys and values are paired by index, so both arrays must stay the same length and in
            // the same order. Name, IP, port and the tGW fields are left unchanged; only Alias
            // takes the new name.
            string[] keys = { "Alias", "Baud", "Parity", "Databit", "Stopbit", "GW", "slaveID" };
            string[] values = { name, baud.ToString(), parity.ToString(), databit.ToString(), stopbit.ToString(), gateway, slaveID.ToString() };
            // key is already a full node key from GetDeviceMAC, so SetDevice's stripping leaves it
            // as it is and writes to the entry that was found.
            for (int i = 0; i < keys.Length; i++) SetDevice(key, keys[i], values[i]);
            return true;
        }
    }
}
