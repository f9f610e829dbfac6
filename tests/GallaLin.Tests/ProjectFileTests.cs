using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Solecis_Novara.Logic;
using Solecis_Novara.Serializer;
using Xunit;

namespace GallaLin.Tests
{
    public class ProjectFileTests
    {
        // J4/J3 for the AVX-400: the project object written to an .edf comes back with its settings.
        [Fact]
        public void EnovaProjectObjectRoundTripsThroughTheProjectFileFormat()
        {
            var project = new DcsEnovaObjectToSerialize();
            var avx = project.StructEnovaAVX400SP;
            avx.FirmwareVersion = "1.2.3";
            avx.DisplayControlEnabled = true;
            avx.DisplayMake = "Maker";
            avx.IR_Rs232_Type = CommonVars.DeviceFormatType.Rs232;
            project.StructEnovaAVX400SP = avx;

            var stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, project);
            stream.Position = 0;
            var back = (DcsEnovaObjectToSerialize)new BinaryFormatter().Deserialize(stream);

            Assert.Equal("1.2.3", back.StructEnovaAVX400SP.FirmwareVersion);
            Assert.True(back.StructEnovaAVX400SP.DisplayControlEnabled);
            Assert.Equal("Maker", back.StructEnovaAVX400SP.DisplayMake);
            Assert.Equal(CommonVars.DeviceFormatType.Rs232, back.StructEnovaAVX400SP.IR_Rs232_Type);
        }
    }
}
