using System.Configuration;

namespace SYRIVO.Sdk.Core
{
	/// <summary>
	/// Resolves the settings of the SDK from the calling program's configuration file.
	/// </summary>
	public static class Configuration
	{
		/// <summary>
		/// Gives the URL of a remote service: the appSettings entry whose key is the service name.
		/// </summary>
		/// <param name="serviceName">the service name, used as the appSettings key</param>
		/// <returns>the service's URL</returns>
		/// <exception cref="ConfigurationErrorsException">thrown when the entry is missing or empty</exception>
		public static string resolveServiceEndpoint(string serviceName)
		{
			// OpenExeConfiguration reads the program's own .config file; under Mono the cached
			// ConfigurationManager.AppSettings can read empty once a web service proxy was built.
			KeyValueConfigurationElement entry = ConfigurationManager.OpenExeConfiguration(
				ConfigurationUserLevel.None).AppSettings.Settings[serviceName];

			if (entry == null || string.IsNullOrWhiteSpace(entry.Value))
			{
				throw new ConfigurationErrorsException(
					"The appSettings entry '" + serviceName + "' with the service's URL is missing.");
			}

			return entry.Value;
		}
	}
}
