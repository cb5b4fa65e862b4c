/*
 * Reads a user profile JSON file, given as the one argument, into OlxUser and prints it, then
 * starts an AppSession, hands it results and logs with SetData and prints the session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Obsalin
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            OlxUserData user = JsonSerializer.Deserialize<OlxUser>(File.ReadAllText(args[0])).data;
            Console.WriteLine($"id: {user.id}");
            Console.WriteLine($"name: {user.name}");
            Console.WriteLine($"phone: {user.phone}");
            Console.WriteLine($"has_phone: {user.has_phone}");
            Console.WriteLine($"images: {user.images.Length}");

            AppSettings settings = new AppSettings();
            AppSession session = new AppSession("EX1", "Example run", settings);
            session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log() });
            Console.WriteLine($"session: {session.Code} {session.Name}");
            Console.WriteLine($"page: {session.Page}, target limit: {session.TargetLimit}");
            Console.WriteLine($"results: {session.Results.Count}, logs: {session.Logs.Count}");
            Console.WriteLine($"last update: {session.LastUpdate:O}");
        }
    }
}
