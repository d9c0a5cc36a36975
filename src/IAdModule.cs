using System.Collections;

/// <summary>
/// One rewarded video ad network.
/// </summary>
public interface IAdModule
{
	bool successed { get; }

	void Initialize();

	IEnumerator CoShow();

	void Cleanup();
}
