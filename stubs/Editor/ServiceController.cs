// Stand-in for the Windows service manager, which Mono does not provide: the services and their
// states are the lines "name status" of services.state beside the program, and every Stop and
// Start is appended to services.log. A class in the global namespace takes precedence over the
// one of System.ServiceProcess, so the form's calls reach it unchanged.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceProcess;

public sealed class ServiceController
{
	private static readonly string StateFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "services.state");

	public string ServiceName { get; private set; }

	public ServiceControllerStatus Status
	{
		get { return Read()[ServiceName]; }
	}

	public static ServiceController[] GetServices()
	{
		return Read().Keys.Select(name => new ServiceController { ServiceName = name }).ToArray();
	}

	public void Stop()
	{
		Write(ServiceControllerStatus.Stopped);
	}

	public void Start()
	{
		Write(ServiceControllerStatus.Running);
	}

	public void WaitForStatus(ServiceControllerStatus status, TimeSpan timeout)
	{
		if (Status != status)
			throw new System.ServiceProcess.TimeoutException("The service did not reach the " + status + " state.");
	}

	private static Dictionary<string, ServiceControllerStatus> Read()
	{
		return File.Exists(StateFile)
			? File.ReadAllLines(StateFile).Where(line => line.Trim().Length > 0).Select(line => line.Split(' '))
				.ToDictionary(parts => parts[0], parts => (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), parts[1]))
			: new Dictionary<string, ServiceControllerStatus>();
	}

	private void Write(ServiceControllerStatus status)
	{
		var services = Read();
		services[ServiceName] = status;
		File.WriteAllLines(StateFile, services.Select(entry => entry.Key + " " + entry.Value));
		File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "services.log"), ServiceName + " " + status + Environment.NewLine);
	}
}
