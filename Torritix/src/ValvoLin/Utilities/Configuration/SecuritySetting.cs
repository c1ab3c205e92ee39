/*
 * A settings object holding one boolean switch, which is false unless set.
 */
namespace ValvoLin.Utilities.Configuration
{
    public class SecuritySetting
    {
        public SecuritySetting()
        {
        }

        public bool DataObfuscationEnabled { get; set; }

    }
}
