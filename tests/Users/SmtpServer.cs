using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace AtlasSrv.Tests.Users
{
  /// <summary>
  /// Debian's python3-aiosmtpd on a free port with a temporary maildir; every mail it receives is a file in &lt;maildir&gt;/new.
  /// </summary>
  public sealed class SmtpServer : IDisposable
  {
    /// <summary>
    /// One maildir per instance, so servers never see each other's mails.
    /// </summary>
    private readonly string m_mailDir = Path.Combine(Path.GetTempPath(), "atlas-smtp-" + Guid.NewGuid().ToString("N"));
    private readonly Process m_process;

    public SmtpServer()
    {
      Port = TestEnvironment.FreePort();
      // The Mailbox handler writes every received message as one file under the maildir.
      m_process = TestEnvironment.StartProcess("/usr/bin/python3",
        "-m aiosmtpd -n -l 127.0.0.1:" + Port + " -c aiosmtpd.handlers.Mailbox " + m_mailDir, Port);
    }

    public int Port { get; private set; }

    /// <summary>
    /// The Atlas.xml section that sends mail to this server.
    /// </summary>
    public string ConfigSection
    {
      get { return "<MessageStore><Smtp host=\"127.0.0.1\" port=\"" + Port + "\" from=\"server@test.local\"/></MessageStore>"; }
    }

    /// <summary>
    /// Removes the mails received so far.
    /// </summary>
    public void Clear()
    {
      // new/ may not exist before the first mail, hence the Exists checks here and in
      // WaitForMails.
      string newDir = Path.Combine(m_mailDir, "new");
      if (Directory.Exists(newDir))
      {
        foreach (string file in Directory.GetFiles(newDir))
        {
          File.Delete(file);
        }
      }
    }

    /// <summary>
    /// The mails received, decoded; waits until a_count arrived (or the timeout passed), then a little longer for stragglers.
    /// </summary>
    public List<ReceivedMail> WaitForMails(int a_count, int a_timeoutMs = 10000)
    {
      string newDir = Path.Combine(m_mailDir, "new");
      Func<int> count = () => Directory.Exists(newDir) ? Directory.GetFiles(newDir).Length : 0;
      var watch = Stopwatch.StartNew();
      // On timeout this returns whatever arrived and does not throw; callers assert on the count.
      while (count() < a_count && watch.ElapsedMilliseconds < a_timeoutMs)
      {
        Thread.Sleep(100);
      }
      // The extra 500 ms lets surplus mails land too, so asserting on the exact count or on no
      // mail means something.
      Thread.Sleep(500);
      return Directory.Exists(newDir) ? Directory.GetFiles(newDir).Select(ReceivedMail.Read).ToList() : new List<ReceivedMail>();
    }

    public void Dispose()
    {
      try
      {
        // Kill throws InvalidOperationException if the process has already exited; that case is
        // ignored.
        m_process.Kill();
        m_process.WaitForExit(5000);
      }
      catch (InvalidOperationException)
      {
      }
      m_process.Dispose();
      if (Directory.Exists(m_mailDir))
      {
        Directory.Delete(m_mailDir, true);
      }
    }
  }

  /// <summary>
  /// One received mail, decoded by Python's e-mail parser (transfer and header encodings).
  /// </summary>
  public sealed class ReceivedMail
  {
    public string To { get; private set; }

    public string Subject { get; private set; }

    public string Body { get; private set; }

    public static ReceivedMail Read(string a_file)
    {
      // Prints To, Subject and the body (HTML preferred over plain), separated by newlines; a
      // missing header prints as "None".
      const string script = "import sys, email, email.policy\n"
                          + "m = email.message_from_binary_file(open(sys.argv[1], 'rb'), policy=email.policy.default)\n"
                          + "b = m.get_body(('html', 'plain'))\n"
                          + "sys.stdout.buffer.write((str(m['To']) + '\\n' + str(m['Subject']) + '\\n' + b.get_content()).encode('utf-8'))\n";
      // Double quotes in the script are escaped so it stays a single -c argument, newlines
      // included.
      var info = new ProcessStartInfo("/usr/bin/python3", "-c \"" + script.Replace("\"", "\\\"") + "\" \"" + a_file + "\"")
      {
        UseShellExecute = false,
        RedirectStandardOutput = true,
        StandardOutputEncoding = System.Text.Encoding.UTF8
      };
      using (Process process = Process.Start(info))
      {
        // Splitting into at most 3 parts keeps newlines inside the body; stdout is read fully
        // before WaitForExit so a full pipe cannot block.
        string[] parts = process.StandardOutput.ReadToEnd().Split(new[] { '\n' }, 3);
        process.WaitForExit();
        return new ReceivedMail { To = parts[0], Subject = parts[1], Body = parts.Length > 2 ? parts[2] : string.Empty };
      }
    }
  }
}
