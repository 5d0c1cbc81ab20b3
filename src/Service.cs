    using System.Collections.Generic;
    using System.Web.Services;

    /// <summary>
    /// The site's web service: each web method answers one call of the content and employee services.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class Service : WebService
        {
            [WebMethod]
            public List<Content> getGameContent() { return new ContentServices().getGameContent(); }

            [WebMethod]
            public List<Content> getVideoContent() { return new ContentServices().getVideoContent(); }

            [WebMethod]
            public List<Content> getMusicContent() { return new ContentServices().getMusicContent(); }

            [WebMethod]
            public List<string> getDepartments() { return new EmployeeServices().getDepartments(); }

            [WebMethod]
            public List<Employee> getEmployeeByDepartment(string Department) { return new EmployeeServices().getEmployeeByDepartment(Department); }

            [WebMethod]
            public List<Employee> getAllEmployees() { return new EmployeeServices().getAllEmployees(); }
        }
