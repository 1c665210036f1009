using System;
using System.Collections.ObjectModel;

namespace SYRIVO.Sdk.Core
{
	/// <summary>
	/// Checks the arguments of the SDK's methods before any request is sent.
	/// </summary>
	public static class ParameterValidation
	{
		/// <summary>
		/// A null value, or an empty or white-space string, is rejected.
		/// </summary>
		/// <param name="parameterName">the name of the parameter</param>
		/// <param name="value">the value</param>
		/// <exception cref="ArgumentNullException">thrown if the value is null</exception>
		/// <exception cref="ArgumentException">thrown if the value is an empty or white-space string</exception>
		public static void Validate(string parameterName, object value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(parameterName);
			}

			string text = value as string;
			if (text != null && text.Trim().Length == 0)
			{
				throw new ArgumentException("The value must not be empty.", parameterName);
			}
		}

		/// <summary>
		/// A null collection is rejected, and each element is checked as Validate checks a value.
		/// </summary>
		/// <param name="parameterName">the name of the parameter</param>
		/// <param name="values">the collection</param>
		/// <exception cref="ArgumentNullException">thrown if the collection or an element is null</exception>
		/// <exception cref="ArgumentException">thrown if an element is an empty or white-space string</exception>
		public static void ValidateCollectionAndElements<T>(string parameterName, Collection<T> values)
		{
			Validate(parameterName, values);

			foreach (T value in values)
			{
				Validate(parameterName, value);
			}
		}
	}
}
