using Xunit;

namespace JointVideoSound.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void RegistrationAsksTheLicenceServerWhichCannotBeReached()
        {
            Assert.Equal("http://license.example/License/License?SendId=check&AuthId=0123abcd&Capacity=3&UserId=licensee@mail.example", HttpFactory.MakeCommand(ParameterConst.domein, "check", "0123abcd"));
            // No licence server answers here: the registration form then shows its refusal and exits.
            Assert.Equal("disconnect", HttpFactory.sendURL("check", "0123abcd"));
        }
    }
}
