/*
 * Pairs an image given as a data URI with session data and an expiry time.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models.ViewModels
{
    public class SessionImageViewModel
    {
        public string ImageDataUri { get; set; }

        public string SessionData { get; set; }

        public DateTime Expire { get; set; }
    }
}
