namespace EvdeRia
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Default interface of SlotBoxClass, with its member and DispId. The files hold no IID for
	/// it, so its Guid is a new one.
	/// </summary>
	[Guid("3DF4BC57-E55A-4DB8-BE24-4F7927759B48"), ComImport, TypeLibType(0x10c0)]
	public interface ISlotBox
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		int Init();
	}
}
