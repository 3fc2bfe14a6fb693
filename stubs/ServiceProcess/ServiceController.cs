// Stand-in for System.ServiceProcess.ServiceController, the Windows service manager's client,
// whose calls throw NotImplementedException under Mono; it is referenced instead of the real
// assembly when not building on Windows. The services it knows are those that the environment
// variable HID2SER_SERVICES names (comma separated); each service's status is kept in the file
// <name>.status in the folder that %windir% names, so it lasts from one run to the next; a
// service with no such file yet is running, as an automatic service is after boot.
// Like the real one, Status is read once and then only on Refresh.
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    public class ServiceController
    {
        public ServiceController(string name)
        {
            ServiceName = name;
            Refresh();
        }

        public string ServiceName { get; }

        public ServiceControllerStatus Status { get; private set; }

        public static ServiceController[] GetServices()
        {
            string names = Environment.GetEnvironmentVariable("HID2SER_SERVICES") ?? "";
            return names.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(name => new ServiceController(name.Trim())).ToArray();
        }

        string StatusFile
        {
            get { return Path.Combine(Environment.GetEnvironmentVariable("windir") ?? ".", ServiceName + ".status"); }
        }

        ServiceControllerStatus Read()
        {
            ServiceControllerStatus status;
            return File.Exists(StatusFile) && Enum.TryParse(File.ReadAllText(StatusFile).Trim(), out status)
                ? status : ServiceControllerStatus.Running;
        }

        public void Refresh()
        {
            Status = Read();
        }

        public void Start()
        {
            if (Read() != ServiceControllerStatus.Stopped)
                throw new InvalidOperationException("An instance of the service " + ServiceName + " is already running.");
            File.WriteAllText(StatusFile, ServiceControllerStatus.Running.ToString());
        }

        public void Stop()
        {
            if (Read() == ServiceControllerStatus.Stopped)
                throw new InvalidOperationException("The service " + ServiceName + " has not been started.");
            File.WriteAllText(StatusFile, ServiceControllerStatus.Stopped.ToString());
        }

        public void Continue()
        {
            if (Read() != ServiceControllerStatus.Paused)
                throw new InvalidOperationException("The service " + ServiceName + " is not paused.");
            File.WriteAllText(StatusFile, ServiceControllerStatus.Running.ToString());
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime end = DateTime.UtcNow + timeout;
            for (Refresh(); Status != desiredStatus; Refresh())
            {
                if (DateTime.UtcNow > end)
                    throw new System.TimeoutException("Time out has expired and the operation has not been completed.");
                Thread.Sleep(250);
            }
        }
    }
}
