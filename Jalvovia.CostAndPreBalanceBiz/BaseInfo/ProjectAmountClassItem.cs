/*
 * Defines a tree node that adds a measurement unit to the inherited tree fields, plus a read-only
 * list that loads every row of Binf_ProjectAmountClass into such nodes. Get goes through
 * DataPortal.Fetch, which runs DataPortal_Fetch to read the rows with a SafeDataReader. Each row
 * is copied into a new node and marked as an existing child before it is added. Adding happens
 * only while the list is made writable and its change events are switched off.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz.BaseInfo
{
    //工程量清单分类树
    [Serializable()]
    public class ProjectAmountClassItem : ModifyTreeInfo<ProjectAmountClassItem>
    {
        //所有节点序号集，是为辅助refresh而设计
        private int _count;

        /// <summary>
        /// Plain field access with no change notification, unlike Units, so setting it never marks
        /// the item as changed.
        /// </summary>
        public int Count { get { return _count; } set { _count = value; } }

       
        private string  _Units;

        //单位
        [PropertyBind("单位", 60, true, 5)]
        public string Units
        {
            get { return _Units; }
            set
            {

                // Notification is raised only for a real change, so assigning the same unit again
                // leaves the item unchanged.
                if (_Units != value)
                {
                    _Units = value;
                    PropertyHasChanged("Units");
                }
            }
        }
 
    }

    //工程量清单分类树   
    [Serializable()]
    public class ProjectAmountClassList : ReadOnlyListBase<ProjectAmountClassList, ProjectAmountClassItem>
    {

        /// <summary>
        /// The list is filled only through this portal call, which ends in the parameterless
        /// DataPortal_Fetch below.
        /// </summary>
        public static ProjectAmountClassList Get()
        {
            return DataPortal.Fetch<ProjectAmountClassList>();
        }


        protected void DataPortal_Fetch()
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
          
            string  sql = " Select   * from Binf_ProjectAmountClass  ";
            SqlCommand command = new SqlCommand(sql);
            SafeDataReader sdr = new SafeDataReader(database.ExecuteReader(command));
            // Events are switched off and the read-only lock is lifted so Add is allowed during
            // loading; both are restored after the loop.
            this.RaiseListChangedEvents = false;
            this.IsReadOnly = false;
            while (sdr.Read())
            {
                ProjectAmountClassItem info = new ProjectAmountClassItem();
                info.Id = sdr.GetString("Id");
                info.Code = sdr.GetString("Code");
                info.Name = sdr.GetString("Name");
                info.Wbs = sdr.GetString("Wbs");
                info.Pwbs = sdr.GetString("Pwbs");
                info.Units = sdr.GetString("Units");
                                                                                       
                // Marking each node as child and old makes it count as an already stored row owned
                // by this list, not a new record.
                info.DoMarkAsChild();
                info.DoMarkAsOld();
                this.Add(info);

            
            }
            this.IsReadOnly = true;
            this.RaiseListChangedEvents = true;

            sdr.Close();




        }
   
 

    }



   



}
