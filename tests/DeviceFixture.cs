using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using obdator.TORVATRO;
using Xunit;

/// <summary>
/// Starts socat with the device stand-in (stubs/Device/run-device; build stubs/Device first) on a
/// pseudo-terminal linked as a COM name in the working folder, and makes it the stored port, so that
/// Comm and a MainForm opened by a test both talk to it. Needs LD_PRELOAD of
/// stubs/pty/libptyshim.so so that Mono's SerialPort opens the pty.
/// </summary>
public class DeviceFixture : IDisposable
{
	public readonly string Port;
	readonly Process Socat;

	public DeviceFixture()
	{
		string dir = AppDomain.CurrentDomain.BaseDirectory;
		while (!File.Exists(Path.Combine(dir, "stubs/Device/run-device")))
			dir = Path.GetDirectoryName(dir) ?? throw new FileNotFoundException("stubs/Device/run-device not found");
		Port = "COM" + Process.GetCurrentProcess().Id;
		obdator.TORVATRO.Properties.Settings.Default.ComPort = Port;
		// Saved, so that the upgrade on a first start reloads this port rather than the default.
		obdator.TORVATRO.Properties.Settings.Default.Save();
		Socat = Process.Start(new ProcessStartInfo("sh", string.Format("\"{0}\" \"{1}\"", Path.Combine(dir, "stubs/Device/run-device"), Port)) { UseShellExecute = false });
		for (int i = 0; i < 100 && !File.Exists(Port); i++)
			Thread.Sleep(100);
		Comm.init(Port);
		// The first answer waits for Mono to start the stand-in.
		Comm.SerP.ReadTimeout = 20000;
		LOG.getOverview();
		Comm.SerP.ReadTimeout = 2000;
	}

	public void Dispose()
	{
		Comm.close();
		Socat.Kill();
		Socat.WaitForExit();
		File.Delete(Port);
	}
}

[CollectionDefinition("Device")]
public class DeviceCollection : ICollectionFixture<DeviceFixture>
{
}
