/*
 * Declares two exception types, one for an invalid configuration and one for an invalid parameter,
 * each built with or without a message.
 */
using System.Security.Cryptography;
using UnityEngine;

namespace RenbeZo
{
	public class GAInvalidConfigurationException : System.Exception
	{
		public GAInvalidConfigurationException() {}

		public GAInvalidConfigurationException(string message) : base(message) {}
	}

	public class GAInvalidParameterException : System.Exception
	{
		public GAInvalidParameterException() {}

		public GAInvalidParameterException(string message) : base(message) {}
	}
}
