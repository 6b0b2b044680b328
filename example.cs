/*
 * Loads the file named first into the encoder and writes its encoding to the file named second.
 */
#:project src/TranslateApps/ATVLogicProgramFilesEncoder

ATVLogicProgramFilesEncoder.ATVLogicProgramFilesEncoder encoder = new();
byte[] drive = [];
// Save then reads what load stored.
encoder.kernel.ServicesManager["AtvLogicSetCurrentProgramService"] = p => [drive = (byte[])p[0]];
encoder.kernel.ServicesManager["AtvLogicGetCurrentProgramService"] = p => [drive];
encoder.WriteInFile(null, File.ReadAllBytes(args[0]));
File.WriteAllBytes(args[1], encoder.EncodeContent(null));
