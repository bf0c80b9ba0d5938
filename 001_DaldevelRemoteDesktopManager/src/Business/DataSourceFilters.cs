/*
 * Decides whether a connection passes a department filter built from two lists: the XML-serialized
 * Departments and a second list kept out of XML by XmlIgnore. When the combined list is empty,
 * every connection is included and HasFilters is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Daldevel.Utils;
using System.Diagnostics.CodeAnalysis;

namespace Daldevel.RemoteDesktopManager.Business
{
    [XmlSerializerAssembly("Core.XmlSerializers")]
    [Serializable]
    public class DataSourceFilters
    {


        public DataSourceFilters()
        {
            // Both lists start empty rather than null.
            Departments = new string[] { };
            DepartmentCommandLine = new string[] { };
        }

        [XmlIgnore]
        public string[] DepartmentCommandLine { get; set; }

        public string[] Departments { get; set; }


        public bool HasDepartments
        {
            get
            {
                var departmentsFull = DepartmentsFull;

                if (ArrayUtils.IsNullOrEmpty(departmentsFull))
                    return false;

                // A list holding only null or empty entries reports no departments.
                return departmentsFull.Any(d => !string.IsNullOrEmpty(d));
            }
        }


        public bool HasFilters
        {
            get
            {
                return HasDepartments;
            }
        }

        /// <summary>
        /// Serialized departments come first, then the others. When either list is null or empty,
        /// the other array itself is returned, not a copy.
        /// </summary>
        private string[] DepartmentsFull
        {
            get
            {
                if (ArrayUtils.IsNullOrEmpty(DepartmentCommandLine))
                {
                    return Departments;
                }
                if (ArrayUtils.IsNullOrEmpty(Departments))
                {
                    return DepartmentCommandLine;
                }

                var departments = Departments.ToList();
                departments.AddRange(DepartmentCommandLine);

                return departments.ToArray();
            }
        }

        public DataSourceFilters Clone()
        {
            // This is a shallow copy, so the clone shares both arrays with the original.
            return MemberwiseClone() as DataSourceFilters;
        }

        public bool Include(Connection connection)
        {
            var departmentsFull = DepartmentsFull;

            if (ArrayUtils.IsNullOrEmpty(departmentsFull))
                return true;
            
            // This matches the department itself or any subgroup under it. For example, "Sales"
            // matches "Sales" and "Sales\East" but not "SalesEast".
            return departmentsFull.Any(d=> (connection.GroupMain == d) || connection.GroupMain.StartsWith(d + @"\"));
        }
    }
}
