/*
 * Holds one employee's record: the ID is fixed by a constructor and has no setter, while name, SSN
 * and biography stay changeable through their properties.
 */
namespace EmployeeBOL
{
	public class Employee
	{
		private int employeeID;
		private string name;
		private string ssn;
		private string bio;

		/// <summary>
		/// Name, SSN and biography stay null until their setters are called.
		/// </summary>
		public Employee(int employeeID)
		{
			this.employeeID = employeeID;
		}

		public Employee(int employeeID, string name, string SSN, string bio)
		{
			this.employeeID = employeeID;
			Name = name;
			this.SSN = SSN;
			Biography = bio;
		}

		#region Accessors
		public int EmployeeID
		{
			get
			{
				return employeeID;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}

			set
			{
				name = value;
			}
		}

		public string SSN
		{
			get
			{
				return ssn;
			}

			set
			{
				ssn = value;
			}
		}

		public string Biography
		{
			get
			{
				return bio;
			}

			set
			{
				bio = value;
			}
		}
		#endregion
	}
}
