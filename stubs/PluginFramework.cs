// Stand-in for the host program's plug-in framework.
using System;
using System.Collections.Generic;

namespace ParametersManager.Valorizations.Files
{
	public interface IFileContent
	{
	}

	public abstract class FileEncoder
	{
		public ParametersManager.Kernel.Kernel kernel = new();

		public abstract byte[] EncodeContent(IFileContent fileToEncode);

		public abstract bool CanWriteData(IFileContent fileToWriteOn, byte[] fileData);

		public abstract void WriteInFile(IFileContent fileToEncode, byte[] fileData);
	}
}

namespace ParametersManager.Kernel
{
	public class Kernel
	{
		public Services.ServicesManager ServicesManager = new();
	}
}

namespace Services
{
	public class ServicesManager: Dictionary<string, Func<object[], object[]>>
	{
		public bool SynchronousServiceRegistered(string name)
		{
			return ContainsKey(name);
		}

		public object[] ExecuteInternalService(string name, object[] parameters)
		{
			return this[name](parameters);
		}
	}
}

namespace EnvironmentAccess
{
}

namespace DataDictionary.CommunicationLayer
{
}

namespace DataDictionary.Kernel
{
}

namespace Common.Translate
{
}

namespace ArchitectureLayer
{
}
