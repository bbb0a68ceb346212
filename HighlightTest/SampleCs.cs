using System;

class Sample
{
	// Writes a greeting.
	static void Main()
	{
		if (1 < 2 && true)
			Console.WriteLine("Hello, <world>");
	}
}
