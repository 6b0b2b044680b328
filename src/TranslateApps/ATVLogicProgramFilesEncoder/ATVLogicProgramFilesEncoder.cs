/*
 * Builds a fixed 700-byte file image from the program returned by a registered internal service,
 * and passes written data to a matching set service. Each service is called only when it is
 * registered, so without it encoding returns all zeros and writing does nothing.
 */
using System;
using ParametersManager.Valorizations.Files;
using ParametersManager.Kernel;
using EnvironmentAccess;
using DataDictionary.CommunicationLayer;
using DataDictionary.Kernel;
using DataDictionary;
using Common.Translate;
using System.Collections.Generic;
using ArchitectureLayer;
using Services;



namespace ATVLogicProgramFilesEncoder
{
	public class ATVLogicProgramFilesEncoder: FileEncoder
	{ 
		public override byte[] EncodeContent(IFileContent fileToEncode)
		{
			object[] parametres = null;
			byte[] fileImage = new byte[700];
			byte[] programByteArray = null;
			
			if (kernel.ServicesManager.SynchronousServiceRegistered("AtvLogicGetCurrentProgramService") == true) 
			{
				parametres = kernel.ServicesManager.ExecuteInternalService("AtvLogicGetCurrentProgramService", null);
			}
			
			if (parametres != null) 
			{
				programByteArray = (byte[])parametres[0];
				// A program shorter than 700 bytes leaves the remaining bytes zero; a longer one
				// makes CopyTo throw.
				programByteArray.CopyTo(fileImage, 0);
			}

			if (programByteArray == null) 
			{
				fileImage = new byte[700];
			}
				
			return fileImage;
		}
		
		
		public override bool CanWriteData(IFileContent fileToWriteOn, byte[] fileData)
		{
			// Any data is accepted, whatever its length or content.
			return true;
		}
		
		public override void WriteInFile(IFileContent fileToEncode, byte[] fileData)
		{
			// The whole data array is sent as the single service parameter.
			object[] setParameters = {fileData};
			
			if(kernel.ServicesManager.SynchronousServiceRegistered("AtvLogicSetCurrentProgramService") == true)
			{		
				kernel.ServicesManager.ExecuteInternalService("AtvLogicSetCurrentProgramService", setParameters);
			}
		}
	}
}
