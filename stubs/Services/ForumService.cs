// Stand-in for the maker's online forum service, which can't be had. It lives in the program's
// own process and keeps the topics posted there, in the order they were posted.
using System;
using System.Collections.Generic;

namespace SolvoRio.OnlineForum
{
    public class ForumTopic
    {
        public string Subject;
        public string Message;
        public string Author;
        public DateTime Posted;
    }

    public class ForumService
    {
        private static readonly List<ForumTopic> Topics = new List<ForumTopic>();

        public static void Post(string pSubject, string pMessage, string pAuthor)
        {
            ForumTopic topic = new ForumTopic();
            topic.Subject = pSubject;
            topic.Message = pMessage;
            topic.Author = pAuthor;
            topic.Posted = DateTime.Now;
            Topics.Add(topic);
        }

        public static List<ForumTopic> GetTopics()
        {
            return new List<ForumTopic>(Topics);
        }
    }
}
