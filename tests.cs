/*
 * Checks the encoder against services registered per test: saving pads the current program with
 * zeros to 700 bytes, and loading hands the file array to the set service.
 */
#:package xunit.v3@3.2.2
#:project src/TranslateApps/ATVLogicProgramFilesEncoder

using Xunit;

public class EncoderTests
{
	ATVLogicProgramFilesEncoder.ATVLogicProgramFilesEncoder encoder = new();

	[Fact]
	public void SaveGivesTheCurrentProgramIn700Bytes()
	{
		// No get service is registered yet, so this expects all zeros.
		Assert.Equal(new byte[700], encoder.EncodeContent(null));
		encoder.kernel.ServicesManager["AtvLogicGetCurrentProgramService"] = p => [new byte[] { 7, 8 }];
		Assert.Equal<byte>([7, 8, .. new byte[698]], encoder.EncodeContent(null));
	}

	[Fact]
	public void LoadHandsTheFileToTheService()
	{
		byte[] file = { 7, 8 };
		object[]? handed = null;
		encoder.kernel.ServicesManager["AtvLogicSetCurrentProgramService"] = p => handed = p;
		Assert.True(encoder.CanWriteData(null, file));
		encoder.WriteInFile(null, file);
		Assert.Same(file, handed?[0]);
	}
}
