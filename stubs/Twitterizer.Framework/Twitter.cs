// Stand-in for the Twitterizer client library (served by no registry here) and the Twitter
// service it talks to, which can't be reached: each post is recorded as a line
// (user, time, text) in tweets.txt beside the program, where it can be read.
using System;
using System.IO;

namespace Twitterizer.Framework
{
    public class Twitter
    {
        public Twitter(string userName, string password)
        {
            Status = new TwitterStatus(userName);
        }

        public TwitterStatus Status { get; private set; }
    }

    public class TwitterStatus
    {
        private readonly string userName;

        public TwitterStatus(string userName)
        {
            this.userName = userName;
        }

        public void Update(string text)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tweets.txt");
            File.AppendAllText(file, userName + "\t" + DateTime.Now.ToString("s") + "\t" + text + Environment.NewLine);
        }
    }
}
