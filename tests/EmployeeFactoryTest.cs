using EmployeeBOL;
using Xunit;

namespace Tests
{
	public class EmployeeFactoryTest
	{
		[Fact]
		public void GetEmployeeByNameReturnsFilledEmployee()
		{
			Employee employee = EmployeeFactory.GetEmployeeByName("anyone");

			Assert.Equal(123, employee.EmployeeID);
			Assert.Equal("Jordan Fielding", employee.Name);
			Assert.Equal("123-45-6789", employee.SSN);
			Assert.StartsWith("Jordan joined", employee.Biography);
		}
	}
}
