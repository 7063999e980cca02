using System;
using System.IO;
using Xunit;

namespace FlowerOfLifeGenerator.Tests
{
	/// <summary>
	/// Points the settings folder at a temporary one before any test touches Settings.Default, and
	/// keeps the tests that share Settings.Default and forms from running at once.
	/// </summary>
	public class AppFixture
	{
		public const string Name = "App";

		public AppFixture()
		{
			string folder = Path.Combine(Path.GetTempPath(), "FlowerOfLifeTests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
		}
	}

	[CollectionDefinition(AppFixture.Name)]
	public class AppCollection : ICollectionFixture<AppFixture>
	{
	}
}
