#:project ../EmployeeBOL/EmployeeBOL.csproj
using System;
using EmployeeBOL;

Employee found = EmployeeFactory.GetEmployeeByName("Jordan Fielding");
Employee built = new Employee(7);
built.Name = "Sam Carter";
built.SSN = "987-65-4321";
built.Biography = "Sam keeps the build green.";

foreach (Employee employee in new Employee[] { found, built })
	Console.WriteLine("{0}: {1}, {2}\n{3}\n", employee.EmployeeID, employee.Name, employee.SSN, employee.Biography);
