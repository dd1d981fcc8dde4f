/*
 * Builds its content at run time by parsing an inline XAML string, so every binding resolves
 * against the DataContext: the add button and the list come from the hosting view model, while
 * each row binds its own DeleteCommand and the Type, Number and Issued of its Model.
 */
using System.Windows.Controls;
using System.Windows.Markup;

namespace IS.DaldeNia.UI.Common.Controls
{
    /// <summary>
    /// Документы об обучении в карточке операции: список EducationDocumentCollection модели
    /// представления (DataContext), удаление документа и добавление документа из формы выбора.
    /// </summary>
    public class EducationDocumentItemsControl : UserControl
    {
        /// <summary>
        /// The default WPF namespace must be declared because XamlReader.Parse has no other way to
        /// resolve the element types; the text runs are OneWay because they only display.
        /// </summary>
        private const string ContentXaml =
            @"<DockPanel xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'>
                <Button DockPanel.Dock='Bottom' HorizontalAlignment='Left' Content='Добавить документ' Command='{Binding AddItemFromFormCommand}' />
                <ItemsControl ItemsSource='{Binding EducationDocumentCollection}'>
                  <ItemsControl.ItemTemplate>
                    <DataTemplate>
                      <DockPanel>
                        <Button DockPanel.Dock='Right' Content='Удалить' Command='{Binding DeleteCommand}' />
                        <TextBlock>
                          <Run Text='{Binding Model.Type, Mode=OneWay}' />
                          <Run Text='{Binding Model.Number, Mode=OneWay}' />
                          <Run Text='{Binding Model.Issued, Mode=OneWay}' />
                        </TextBlock>
                      </DockPanel>
                    </DataTemplate>
                  </ItemsControl.ItemTemplate>
                </ItemsControl>
              </DockPanel>";

        public EducationDocumentItemsControl()
        {
            // Parsed anew for each instance, so every control gets its own element tree.
            Content = XamlReader.Parse(ContentXaml);
        }
    }
}
