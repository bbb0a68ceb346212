namespace EmployeeBOL
{
	public class EmployeeFactory
	{
		/// <summary>
		/// employeeName is never read. Each call returns a new Employee with ID 123 and the same
		/// values, and never returns null.
		/// </summary>
		public static Employee GetEmployeeByName(string employeeName)
		{
			// Populate an Employee instance with hard-coded
			// values instead of ACTUALLY retrieving the employee
			// from a data source
			Employee employee = new Employee(123);
			employee.Name = "Jordan Fielding";
			employee.SSN = "123-45-6789";
			employee.Biography = "Jordan joined the company in September 1998.\r\n\t\t\t\t\t\t\tHe is in charge of Web site development and\r\n\t\t\t\t\t\t\tkeeping the break room supplied with coffee.";

			return employee;
		}
	}
}
