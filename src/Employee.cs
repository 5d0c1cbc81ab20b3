    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using System.Web;

    public class Employee
        {
            public string Id { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Department { get; set; }
            public string Location { get; set; }
        }


    public class EmployeeServices
        {
            //Load employee data from Employees.xml. The file is placed in the App_Data folder.

            XElement _empXml = XElement.Load(HttpRuntime.AppDomainAppPath + "\\App_Data\\Employees.xml");

            //The getDepartments() method of this class performs a GroupBy LINQ query on the XML data and 
            //returns the list of distinct Departmensts. 
            //GroupBy performs the equivalently to the SQL GroupBy. 
            //Each group contains all employees that belong to a specific department.
            
            public List<string> getDepartments()
            {
                // The XML is read once when the service is constructed, so later edits to the file
                // are not seen by this instance.
                var q = from emp in _empXml.Descendants("Employee")
                        group emp by emp.Element("Department").Value into empGroup
                        select empGroup.First().Element("Department").Value;
                return q.ToList();
            }


            /// <summary>
            /// The match is exact and case-sensitive; a null or unknown department gives an empty
            /// list.
            /// </summary>
            public List<Employee> getEmployeeByDepartment(string Department) 
            {
                // An Employee without a Department child makes the where clause throw before any
                // filtering.
                var q = from emp in _empXml.Descendants("Employee")
                        where emp.Element("Department").Value == Department
                        select new Employee 
                        {
                            // All five child elements are required; any missing one throws while
                            // the list is built.
                            Id = emp.Element("ID").Value,
                            Department = emp.Element("Department").Value,
                            FirstName = emp.Element("FirstName").Value,
                            LastName = emp.Element("LastName").Value,
                            Location = emp.Element("Location").Value
                        };
                return q.ToList();
            }

            public List<Employee> getAllEmployees() 
            {
                var q = from emp in _empXml.Descendants("Employee")
                        select new Employee
                        {
                            Id = emp.Element("ID").Value,
                            Department = emp.Element("Department").Value,
                            FirstName = emp.Element("FirstName").Value,
                            LastName = emp.Element("LastName").Value,
                            Location = emp.Element("Location").Value
                        };
                return q.ToList();

            }


        }
