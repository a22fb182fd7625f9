/*
 * Defines machine records for selection. CustomMachineInfo<T> adds Type, Units, Price and Memo to
 * a code item, and each setter assigns only when the value changes and then calls
 * PropertyHasChanged. MachineInfo is built either from constructor arguments or by a private
 * DataPortal_Fetch that reads one Binf_MatInfo row by id into these properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using Csla.Data;
using Jalvovia.Core;
namespace Jalvovia.BizSelect.BaseInfo
{
    [Serializable]
    public class CustomMachineInfo<T> : ModifyCodeInfo<T> where T : CustomMachineInfo<T>
    {
        #region Business Properties
        string _Type;
        string _Units;
        /// <summary>
        /// _Price starts at 0, and the fetch does not read a price, so a fetched item keeps 0.
        /// </summary>
        decimal _Price=0;
        string _Memo;
        [PropertyBind("规格型号", 60, true, 3)]
        public string Type
        {
            get { return _Type; }
            set
            {
                if (_Type != value)
                {
                    _Type = value;
                    this.PropertyHasChanged("Type");
                }
            }
        }
        [PropertyBind("计量单位", 60, true, 3)]
        public string Units
        {
            get { return _Units; }
            set
            {
                if (_Units != value)
                {
                    _Units = value;
                    this.PropertyHasChanged("Units");
                }
            }
        }
        /// <summary>
        /// Price calls PropertyHasChanged, so changing it alone marks the object dirty.
        /// </summary>
        [PropertyBind("价格", 60, true, 5)]
        public decimal Price
        {
            get { return _Price; }
            set
            {
                if (_Price != value)
                {
                    _Price = value;
                    this.PropertyHasChanged("Price");
                }
            }
        }
        [PropertyBind("备注", 160, true, 9)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    this.PropertyHasChanged("Memo");
                }
            }
        }
        #endregion

    }
    [Serializable]
    public class MachineInfo : CustomMachineInfo<MachineInfo>
    {
        public MachineInfo()
        {

        }
        /// <summary>
        /// Values go through the property setters, so Type, Units and Price raise PropertyHasChanged.
        /// </summary>
        public MachineInfo(string _Id, string _Code, string _Name, string _Type, string _Units, decimal _Price)
        {
            this.Id = _Id;
            this.Code = _Code;
            this.Name = _Name;
            this.Type = _Type;
            this.Units = _Units;
            this.Price = _Price;
        }
        /// <summary>
        /// The data portal calls this private method when given a SingleCriteria&lt;MachineInfo,
        /// string&gt;. Price is not selected, so it keeps its current value. The reader is closed
        /// in finally, so it is released even if a column read throws.
        /// </summary>
        private void DataPortal_Fetch(SingleCriteria<MachineInfo, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // The query selects the MI_ columns as Id, Code, Name, Units, Type and Memo, which
            // the loop reads; these names must exist in the result set for the reads to succeed.
            string sp = @"  Select MI_ID as Id, MI_Code as Code, MI_Name as Name, MI_Unit as Units, MI_Type as Type, MI_Memo as Memo from Binf_MatInfo where  Id=@Id   ";
            SqlCommand cmd = new SqlCommand(sp);
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = criteria.Value;


            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            try
            {
                while (reader.Read())
                {
                    // Each value goes through its setter. With several matching rows the last row
                    // wins; with none, the item stays as constructed.
                    this.Id = reader.GetString("ID");
                    this.Code = reader.GetString("Code");
                    this.Name = reader.GetString("Name");
                    this.Units = reader.GetString("Units");
                    this.Type = reader.GetString("Type");
                    this.Memo = reader.GetString("Memo");

                }
            }
            finally
            {
                reader.Close();
            }



        }

    }
}
