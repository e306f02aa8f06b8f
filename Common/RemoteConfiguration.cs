/*
 * Copies a Configuration's product, publisher and support details into plain string properties.
 */
namespace Common
{
    public class RemoteConfiguration
    {

        public string ProductName { get; set; }

        public string ProductVersion { get; set; }

        public string PublisherName { get; set; }

        public string PublisherAddress { get; set; }

        public string ProductURL { get; set; }

        public string SupportName { get; set; }

        public string SupportEmail { get; set; }

        /// <summary>
        /// A null conf leaves every property null; otherwise ProductVersion holds the text of
        /// conf.ProductVersion.
        /// </summary>
        public RemoteConfiguration(Configuration conf)
        {
            if (conf !=null)
            {
                ProductName = conf.ProductName;
                ProductVersion = conf.ProductVersion.ToString();
                PublisherName = conf.PublisherName;
                PublisherAddress = conf.PublisherAddress;
                ProductURL = conf.ProductURL;
                SupportName = conf.SupportName;
                SupportEmail = conf.SupportEmail;
            }
        }
    }
}
