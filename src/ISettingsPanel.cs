/*
 * What MainForm asks of every settings panel it hosts. HasChanges reports an edit that differs
 * from the panel's saved baseline, ApplyChanges persists it, and CancelChanges puts back what has
 * not been saved.
 */
namespace obmero
{
	public interface ISettingsPanel
	{
		void ApplyChanges();
		void CancelChanges();
		bool HasChanges();
	}
}
