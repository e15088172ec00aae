/*
 * Records one failed sign-in: when it happened, the username tried, the client's IP address and
 * user agent, and a message.
 */
using System;

namespace Shared.DataAccess.Entity
{
	public class FailedLoginAttempt
	{
		// Clé primaire
		public long id { get; set; }

		// Informations de base
		public string code { get; set; }
		public DateTime attemptDate { get; set; }
		public string username { get; set; }
		public string ipAddress { get; set; }
		public string userAgent { get; set; }
		public string message { get; set; }

		// Gestion système
		public DateTime? createdAt { get; set; }
	}
}
