/*
 * Parses an inline XAML string into its content and binds it to the DataContext, which must expose
 * IsReadOnly and a SubmittedDocumentCollection with AddCommand, DeleteCommand and Types. Each row
 * edits its document's type, number, issuer and issue date in place, and the text boxes push every
 * keystroke to the source.
 */
using System.Windows.Controls;
using System.Windows.Markup;

namespace IS.DaldeNia.UI.Common.Controls
{
    /// <summary>
    /// Представленные документы в карточке операции: список SubmittedDocumentCollection модели
    /// представления (DataContext) с видом, номером, кем и когда выдан каждого документа, удаление и
    /// добавление документа командами списка. Карточка только для просмотра (IsReadOnly) не правится.
    /// </summary>
    public class SubmittedDocumentItemsControl : UserControl
    {
        /// <summary>
        /// The trigger disables the whole panel, the add button and the row editors included, while
        /// IsReadOnly is true. Header widths 220, 100, 220 and 120 match the row column widths, so
        /// each heading sits above its column. Inside the item template the DataContext is the row,
        /// so Types and DeleteCommand are reached through the ancestor ItemsControl's DataContext,
        /// and CommandParameter passes the row itself to the delete command.
        /// </summary>
        private const string ContentXaml =
            @"<DockPanel xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'>
                <DockPanel.Style>
                  <Style TargetType='DockPanel'>
                    <Style.Triggers>
                      <DataTrigger Binding='{Binding IsReadOnly}' Value='True'>
                        <Setter Property='IsEnabled' Value='False' />
                      </DataTrigger>
                    </Style.Triggers>
                  </Style>
                </DockPanel.Style>
                <StackPanel DockPanel.Dock='Top' Orientation='Horizontal'>
                  <TextBlock Width='220' Text='Вид документа' />
                  <TextBlock Width='100' Text='Номер' />
                  <TextBlock Width='220' Text='Кем выдан' />
                  <TextBlock Width='120' Text='Дата выдачи' />
                </StackPanel>
                <Button DockPanel.Dock='Bottom' HorizontalAlignment='Left' Content='Добавить документ' Command='{Binding SubmittedDocumentCollection.AddCommand}' />
                <ItemsControl ItemsSource='{Binding SubmittedDocumentCollection}'>
                  <ItemsControl.ItemTemplate>
                    <DataTemplate>
                      <StackPanel Orientation='Horizontal'>
                        <ComboBox Width='220' DisplayMemberPath='Name'
                                  ItemsSource='{Binding DataContext.SubmittedDocumentCollection.Types, RelativeSource={RelativeSource AncestorType=ItemsControl}}'
                                  SelectedItem='{Binding SubmittedDocumentType}' />
                        <TextBox Width='100' Text='{Binding Number, UpdateSourceTrigger=PropertyChanged}' />
                        <TextBox Width='220' Text='{Binding Issued, UpdateSourceTrigger=PropertyChanged}' />
                        <DatePicker Width='120' SelectedDate='{Binding IssueDate}' />
                        <Button Content='Удалить' CommandParameter='{Binding}'
                                Command='{Binding DataContext.SubmittedDocumentCollection.DeleteCommand, RelativeSource={RelativeSource AncestorType=ItemsControl}}' />
                      </StackPanel>
                    </DataTemplate>
                  </ItemsControl.ItemTemplate>
                </ItemsControl>
              </DockPanel>";

        public SubmittedDocumentItemsControl()
        {
            // Builds a fresh tree per instance; invalid XAML would throw from this constructor.
            Content = XamlReader.Parse(ContentXaml);
        }
    }
}
