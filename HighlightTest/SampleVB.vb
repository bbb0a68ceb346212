Module Sample
	' Writes a greeting.
	Sub Main()
		If 1 < 2 And True Then
			Console.WriteLine("Hello, <world>")
		End If
	End Sub
End Module
