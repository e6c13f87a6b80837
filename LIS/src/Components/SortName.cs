namespace LIS.Components
{
	// The import forms keep one in a field; nothing of it is ever called.
	internal class SortName { }
}
