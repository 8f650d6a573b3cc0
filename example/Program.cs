/*
 * Builds a sample session, changes two interval settings, attaches one user and prints the
 * session's fields to the console. Settings left untouched keep their defaults. With the defaults
 * the tests check, the list interval prints as 2-5 and the detail interval as 1-9. SetData hands
 * in two leads and one log, so the printed counts are 2 and 1.
 */
using System;
using System.Collections.Generic;

namespace Obsalin.Example
{
    public class Program
    {
        public static void Main()
        {
            var cfg = new AppSettings();
            cfg.IntervalListMin = 2;
            cfg.IntervalDetailMax = 9;

            var session = new AppSession("S-001", "Jakarta cars", cfg);
            session.SearchKeyword = "toyota avanza";
            session.Category = "mobil";
            session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log() });

            var user = new OlxUser();
            user.Data = new OlxUserData();

            Console.WriteLine("Code: " + session.Code);
            Console.WriteLine("Name: " + session.Name);
            Console.WriteLine("Keyword: " + session.SearchKeyword);
            Console.WriteLine("Category: " + session.Category);
            Console.WriteLine("TargetLimit: " + session.TargetLimit + ", Page: " + session.Page + ", ScrollKe: " + session.ScrollKe);
            Console.WriteLine("Results: " + session.Results.Count + ", Logs: " + session.Logs.Count);
            Console.WriteLine("IntervalList: " + session.Cfg.IntervalListMin + "-" + session.Cfg.IntervalListMax);
            Console.WriteLine("IntervalDetail: " + session.Cfg.IntervalDetailMin + "-" + session.Cfg.IntervalDetailMax);
            Console.WriteLine("User has data: " + (user.Data != null));
        }
    }
}
