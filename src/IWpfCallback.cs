namespace CloudStoragePicker.WPFUI;

/// <summary>
/// Ids of the picker's action pane buttons; only passed on as numbers.
/// </summary>
public enum ActionPaneButtonID
{
}

/// <summary>
/// Events that the picker raises to the window that hosts it.
/// </summary>
public interface IWpfCallback
{
    void OnFilePaneMaximizeButton(bool expand, bool disableManageFilePanel);

    void OnFilePaneDivideWidth(bool divide);

    void OnFilePaneSelectionChanged(int selectedItemsCount);

    void OnActionButtonStateChange(ActionPaneButtonID id, bool state);

    void OnActionButtonClick(ActionPaneButtonID id);

    bool OnOptionButtonClick(ActionPaneButtonID id);

    void OnPaneTabStops(int wparam, int lparam);

    void OnPaneGetOrientation();

    bool OnCreateDownloadList();

    void OnPaneUpdateRibbonCloudStates();
}
