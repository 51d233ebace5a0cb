/*
 * Pages a grid whose rows come from a filtered query. The code moves a zero-based offset,
 * GRID_nFirstRecordOnPage, by the page size that subGrid_fnc_Recordsperpage takes from
 * subGrid_Rows, and subGrid_fnc_Recordcount counts the matching rows through cursor 1 of
 * pr_default. Each navigation method first copies the current filter values (AV16 and AV46 to
 * AV79) into the AV95 to AV112 set that the count query reads. It then changes the offset, writes
 * it to the GRID_nFirstRecordOnPage hidden field, calls gxgrGrid_refresh when isFullAjaxMode is
 * true, and sends the integrity footer hashes. The short results are 0 when the page moved, and 2
 * when no move was possible or, for the next page, when the end flag is set.
 */
namespace GeneXus.Programs {
    using System;
    using System.Drawing.Printing;
    using System.Web;
    using System.Web.UI;
    using System.Xml.Serialization;
    using GeneXus.Application;
    using GeneXus.Cryptography;
    using GeneXus.Data;
    using GeneXus.Data.NTier;
    using GeneXus.Http;
    using GeneXus.Http.Client;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    using GeneXus.Web;
    using GeneXus.Web.Security;
    public partial class empresafilialww : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Counts the matching rows without fetching them. It refreshes the AV95 to AV112 copies,
        /// turns the text filters into patterns ending in '%', runs cursor 1 and returns the single
        /// number it yields. subgrid_nextpage and subgrid_lastpage call it, so the count reflects
        /// the filters as they are at the moment of navigation.
        /// </summary>
        protected int subGrid_fnc_Recordcount( )
        {
            // The copies are refreshed here as well as in the callers, so the count uses the
            // current filter values even when this method is called on its own.
            AV95Empresafilialwwds_1_filterfulltext = AV16FilterFullText;
            AV96Empresafilialwwds_2_tfempresafilialcod = AV46TFEmpresaFilialCod;
            AV97Empresafilialwwds_3_tfempresafilialcod_sel = AV47TFEmpresaFilialCod_Sel;
            AV98Empresafilialwwds_4_tfempresaempresa_sels = AV51TFEmpresaEmpresa_Sels;
            AV99Empresafilialwwds_5_tfempresafilialnome = AV54TFEmpresaFilialNome;
            AV100Empresafilialwwds_6_tfempresafilialnome_sel = AV55TFEmpresaFilialNome_Sel;
            AV101Empresafilialwwds_7_tfempresafilialcidade = AV58TFEmpresaFilialCidade;
            AV102Empresafilialwwds_8_tfempresafilialcidade_sel = AV59TFEmpresaFilialCidade_Sel;
            AV103Empresafilialwwds_9_tfempresafilialurl = AV62TFEmpresaFilialUrl;
            AV104Empresafilialwwds_10_tfempresafilialurl_sel = AV63TFEmpresaFilialUrl_Sel;
            AV105Empresafilialwwds_11_tfempresafilialhost = AV66TFEmpresaFilialHost;
            AV106Empresafilialwwds_12_tfempresafilialhost_sel = AV67TFEmpresaFilialHost_Sel;
            AV107Empresafilialwwds_13_tfempresafiliaport = AV70TFEmpresaFiliaPort;
            AV108Empresafilialwwds_14_tfempresafiliaport_to = AV71TFEmpresaFiliaPort_To;
            AV109Empresafilialwwds_15_tfempresafilialbaseurl = AV74TFEmpresaFilialBaseUrl;
            AV110Empresafilialwwds_16_tfempresafilialbaseurl_sel = AV75TFEmpresaFilialBaseUrl_Sel;
            AV111Empresafilialwwds_17_tfempresafilialtelegram = AV78TFEmpresaFilialTelegram;
            AV112Empresafilialwwds_18_tfempresafilialtelegram_sel = AV79TFEmpresaFilialTelegram_Sel;
            // Hands cursor 1 the filter copies, the A column fields and the ordering AV13OrderedBy
            // and AV14OrderedDsc, together with the integer array. The selection list AV98 goes in
            // both as the collection and as its Count. This call must come before the execute call
            // below, which uses the same cursor number 1.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 A22EmpresaEmpresa ,
                                                 AV98Empresafilialwwds_4_tfempresaempresa_sels ,
                                                 AV95Empresafilialwwds_1_filterfulltext ,
                                                 AV97Empresafilialwwds_3_tfempresafilialcod_sel ,
                                                 AV96Empresafilialwwds_2_tfempresafilialcod ,
                                                 AV98Empresafilialwwds_4_tfempresaempresa_sels.Count ,
                                                 AV100Empresafilialwwds_6_tfempresafilialnome_sel ,
                                                 AV99Empresafilialwwds_5_tfempresafilialnome ,
                                                 AV102Empresafilialwwds_8_tfempresafilialcidade_sel ,
                                                 AV101Empresafilialwwds_7_tfempresafilialcidade ,
                                                 AV104Empresafilialwwds_10_tfempresafilialurl_sel ,
                                                 AV103Empresafilialwwds_9_tfempresafilialurl ,
                                                 AV106Empresafilialwwds_12_tfempresafilialhost_sel ,
                                                 AV105Empresafilialwwds_11_tfempresafilialhost ,
                                                 AV107Empresafilialwwds_13_tfempresafiliaport ,
                                                 AV108Empresafilialwwds_14_tfempresafiliaport_to ,
                                                 AV110Empresafilialwwds_16_tfempresafilialbaseurl_sel ,
                                                 AV109Empresafilialwwds_15_tfempresafilialbaseurl ,
                                                 AV112Empresafilialwwds_18_tfempresafilialtelegram_sel ,
                                                 AV111Empresafilialwwds_17_tfempresafilialtelegram ,
                                                 A3EmpresaFilialCod ,
                                                 A21EmpresaFilialNome ,
                                                 A30EmpresaFilialCidade ,
                                                 A29EmpresaFilialUrl ,
                                                 A26EmpresaFilialHost ,
                                                 A27EmpresaFiliaPort ,
                                                 A28EmpresaFilialBaseUrl ,
                                                 A31EmpresaFilialTelegram ,
                                                 AV13OrderedBy ,
                                                 AV14OrderedDsc } ,
                                                 new int[]{
                                                 2, 7, 7, 7, 3, 7, 7, 7, 7, 7, 7, 7, 7, 3, 3, 7, 7, 7, 7, 7, 7, 7, 7, 7, 3, 7, 7, 2, 10
                                                 }
            });
            // The full-text pattern is the trimmed text plus one trailing '%'. For example, "rio "
            // becomes "rio%". The execute call below passes this value eleven times, once for each
            // place the cursor searches.
            lV95Empresafilialwwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV95Empresafilialwwds_1_filterfulltext), "%", "");
            // Fixed-width filters are padded with '%' up to the field width instead of getting a
            // single '%'. The code filter fills 10 characters, so "AB" becomes "AB" followed by
            // eight '%'. The name, city, base URL and Telegram filters below do the same at widths
            // 60, 50, 20 and 20.
            lV96Empresafilialwwds_2_tfempresafilialcod = StringUtil.PadR( StringUtil.RTrim( AV96Empresafilialwwds_2_tfempresafilialcod), 10, "%");
            lV99Empresafilialwwds_5_tfempresafilialnome = StringUtil.PadR( StringUtil.RTrim( AV99Empresafilialwwds_5_tfempresafilialnome), 60, "%");
            lV101Empresafilialwwds_7_tfempresafilialcidade = StringUtil.PadR( StringUtil.RTrim( AV101Empresafilialwwds_7_tfempresafilialcidade), 50, "%");
            // The URL and host filters get one trailing '%' and no padding, as the full-text value
            // does. For example, "www " becomes "www%".
            lV103Empresafilialwwds_9_tfempresafilialurl = StringUtil.Concat( StringUtil.RTrim( AV103Empresafilialwwds_9_tfempresafilialurl), "%", "");
            lV105Empresafilialwwds_11_tfempresafilialhost = StringUtil.Concat( StringUtil.RTrim( AV105Empresafilialwwds_11_tfempresafilialhost), "%", "");
            lV109Empresafilialwwds_15_tfempresafilialbaseurl = StringUtil.PadR( StringUtil.RTrim( AV109Empresafilialwwds_15_tfempresafilialbaseurl), 20, "%");
            lV111Empresafilialwwds_17_tfempresafilialtelegram = StringUtil.PadR( StringUtil.RTrim( AV111Empresafilialwwds_17_tfempresafilialtelegram), 20, "%");
            /* Using cursor H001X3 */
            pr_default.execute(1, new Object[] {lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV95Empresafilialwwds_1_filterfulltext, lV96Empresafilialwwds_2_tfempresafilialcod, AV97Empresafilialwwds_3_tfempresafilialcod_sel, lV99Empresafilialwwds_5_tfempresafilialnome, AV100Empresafilialwwds_6_tfempresafilialnome_sel, lV101Empresafilialwwds_7_tfempresafilialcidade, AV102Empresafilialwwds_8_tfempresafilialcidade_sel, lV103Empresafilialwwds_9_tfempresafilialurl, AV104Empresafilialwwds_10_tfempresafilialurl_sel, lV105Empresafilialwwds_11_tfempresafilialhost, AV106Empresafilialwwds_12_tfempresafilialhost_sel, AV107Empresafilialwwds_13_tfempresafiliaport, AV108Empresafilialwwds_14_tfempresafiliaport_to, lV109Empresafilialwwds_15_tfempresafilialbaseurl, AV110Empresafilialwwds_16_tfempresafilialbaseurl_sel, lV111Empresafilialwwds_17_tfempresafilialtelegram, AV112Empresafilialwwds_18_tfempresafilialtelegram_sel});
            // The count comes back as the first element of H001X3_AGRID_nRecordCount.
            // subgrid_nextpage and subgrid_lastpage then assign this method's return value to
            // GRID_nRecordCount again.
            GRID_nRecordCount = H001X3_AGRID_nRecordCount[0];
            // Cursor 1 is closed before the method returns, so each call opens and closes it in
            // one pass.
            pr_default.close(1);
            return (int)(GRID_nRecordCount) ;
        }

        /// <summary>
        /// Gives the page size that every offset calculation here uses. It is subGrid_Rows when
        /// that is positive and -1 otherwise. For example, subGrid_Rows 10 yields 10, and
        /// subGrid_Rows 0 yields -1.
        /// </summary>
        protected int subGrid_fnc_Recordsperpage( )
        {
            if ( subGrid_Rows > 0 )
            {
                return subGrid_Rows ;
            }
            else
            {
                return -1 ;
            }
        }

        protected int subGrid_fnc_Currentpage( )
        {
            // Converts the zero-based offset into a one-based page number. Offset 20 with 10 rows
            // per page gives 20 / 10 = 2, plus 1, which is page 3. Offset 0 gives page 1 for any
            // page size.
            return (int)(NumberUtil.Int( (long)((GRID_nFirstRecordOnPage) / (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
        }

        /// <summary>
        /// Moves to the first page by resetting the offset to 0. It needs no row count, because
        /// offset 0 is always valid, and it always returns 0.
        /// </summary>
        protected short subgrid_firstpage( )
        {
            // Every navigation method refreshes these copies, so the refresh call and any count
            // that follows use the current filter values.
            AV95Empresafilialwwds_1_filterfulltext = AV16FilterFullText;
            AV96Empresafilialwwds_2_tfempresafilialcod = AV46TFEmpresaFilialCod;
            AV97Empresafilialwwds_3_tfempresafilialcod_sel = AV47TFEmpresaFilialCod_Sel;
            AV98Empresafilialwwds_4_tfempresaempresa_sels = AV51TFEmpresaEmpresa_Sels;
            AV99Empresafilialwwds_5_tfempresafilialnome = AV54TFEmpresaFilialNome;
            AV100Empresafilialwwds_6_tfempresafilialnome_sel = AV55TFEmpresaFilialNome_Sel;
            AV101Empresafilialwwds_7_tfempresafilialcidade = AV58TFEmpresaFilialCidade;
            AV102Empresafilialwwds_8_tfempresafilialcidade_sel = AV59TFEmpresaFilialCidade_Sel;
            AV103Empresafilialwwds_9_tfempresafilialurl = AV62TFEmpresaFilialUrl;
            AV104Empresafilialwwds_10_tfempresafilialurl_sel = AV63TFEmpresaFilialUrl_Sel;
            AV105Empresafilialwwds_11_tfempresafilialhost = AV66TFEmpresaFilialHost;
            AV106Empresafilialwwds_12_tfempresafilialhost_sel = AV67TFEmpresaFilialHost_Sel;
            AV107Empresafilialwwds_13_tfempresafiliaport = AV70TFEmpresaFiliaPort;
            AV108Empresafilialwwds_14_tfempresafiliaport_to = AV71TFEmpresaFiliaPort_To;
            AV109Empresafilialwwds_15_tfempresafilialbaseurl = AV74TFEmpresaFilialBaseUrl;
            AV110Empresafilialwwds_16_tfempresafilialbaseurl_sel = AV75TFEmpresaFilialBaseUrl_Sel;
            AV111Empresafilialwwds_17_tfempresafilialtelegram = AV78TFEmpresaFilialTelegram;
            AV112Empresafilialwwds_18_tfempresafilialtelegram_sel = AV79TFEmpresaFilialTelegram_Sel;
            GRID_nFirstRecordOnPage = 0;
            // The offset is written as a hidden field. NToC formats it as a whole number of up to
            // 15 digits with '.' as the decimal separator, and LTrim removes the leading blanks,
            // so 20 is sent as "20".
            GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
            // The grid is reloaded here only in full Ajax mode. The call passes all filter values,
            // the column selector, AV94Pgmname and the ordering.
            if ( isFullAjaxMode( ) )
            {
                gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFEmpresaFilialCod, AV47TFEmpresaFilialCod_Sel, AV51TFEmpresaEmpresa_Sels, AV54TFEmpresaFilialNome, AV55TFEmpresaFilialNome_Sel, AV58TFEmpresaFilialCidade, AV59TFEmpresaFilialCidade_Sel, AV62TFEmpresaFilialUrl, AV63TFEmpresaFilialUrl_Sel, AV66TFEmpresaFilialHost, AV67TFEmpresaFilialHost_Sel, AV70TFEmpresaFiliaPort, AV71TFEmpresaFiliaPort_To, AV74TFEmpresaFilialBaseUrl, AV75TFEmpresaFilialBaseUrl_Sel, AV78TFEmpresaFilialTelegram, AV79TFEmpresaFilialTelegram_Sel, AV94Pgmname, AV13OrderedBy, AV14OrderedDsc) ;
            }
            // The integrity footer hashes are sent after the hidden field and any refresh, on
            // every path that completes a move.
            send_integrity_footer_hashes( ) ;
            return 0 ;
        }

        /// <summary>
        /// Advances one page when possible. It counts the matching rows first, and the move needs
        /// that total to be at least one page and GRID_nEOF to be 0.
        /// </summary>
        protected short subgrid_nextpage( )
        {
            AV95Empresafilialwwds_1_filterfulltext = AV16FilterFullText;
            AV96Empresafilialwwds_2_tfempresafilialcod = AV46TFEmpresaFilialCod;
            AV97Empresafilialwwds_3_tfempresafilialcod_sel = AV47TFEmpresaFilialCod_Sel;
            AV98Empresafilialwwds_4_tfempresaempresa_sels = AV51TFEmpresaEmpresa_Sels;
            AV99Empresafilialwwds_5_tfempresafilialnome = AV54TFEmpresaFilialNome;
            AV100Empresafilialwwds_6_tfempresafilialnome_sel = AV55TFEmpresaFilialNome_Sel;
            AV101Empresafilialwwds_7_tfempresafilialcidade = AV58TFEmpresaFilialCidade;
            AV102Empresafilialwwds_8_tfempresafilialcidade_sel = AV59TFEmpresaFilialCidade_Sel;
            AV103Empresafilialwwds_9_tfempresafilialurl = AV62TFEmpresaFilialUrl;
            AV104Empresafilialwwds_10_tfempresafilialurl_sel = AV63TFEmpresaFilialUrl_Sel;
            AV105Empresafilialwwds_11_tfempresafilialhost = AV66TFEmpresaFilialHost;
            AV106Empresafilialwwds_12_tfempresafilialhost_sel = AV67TFEmpresaFilialHost_Sel;
            AV107Empresafilialwwds_13_tfempresafiliaport = AV70TFEmpresaFiliaPort;
            AV108Empresafilialwwds_14_tfempresafiliaport_to = AV71TFEmpresaFiliaPort_To;
            AV109Empresafilialwwds_15_tfempresafilialbaseurl = AV74TFEmpresaFilialBaseUrl;
            AV110Empresafilialwwds_16_tfempresafilialbaseurl_sel = AV75TFEmpresaFilialBaseUrl_Sel;
            AV111Empresafilialwwds_17_tfempresafilialtelegram = AV78TFEmpresaFilialTelegram;
            AV112Empresafilialwwds_18_tfempresafilialtelegram_sel = AV79TFEmpresaFilialTelegram_Sel;
            // This calls subGrid_fnc_Recordcount, which runs the count query against the copies
            // just set.
            GRID_nRecordCount = subGrid_fnc_Recordcount( );
            // The test compares the whole total, not the rows left after the offset. With 10 rows
            // per page, a total of 25, GRID_nEOF 0 and offset 10 gives offset 20. A total of 7
            // returns 2 and leaves the offset unchanged.
            if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
            {
                GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( );
            }
            else
            {
                // Returning early skips the hidden field, the refresh and the hashes, so the
                // offset and the hidden field stay as they were.
                return 2 ;
            }
            GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
            // Among these navigation methods, only this one also sets the new offset as a property
            // of GridContainer.
            GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
            if ( isFullAjaxMode( ) )
            {
                gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFEmpresaFilialCod, AV47TFEmpresaFilialCod_Sel, AV51TFEmpresaEmpresa_Sels, AV54TFEmpresaFilialNome, AV55TFEmpresaFilialNome_Sel, AV58TFEmpresaFilialCidade, AV59TFEmpresaFilialCidade_Sel, AV62TFEmpresaFilialUrl, AV63TFEmpresaFilialUrl_Sel, AV66TFEmpresaFilialHost, AV67TFEmpresaFilialHost_Sel, AV70TFEmpresaFiliaPort, AV71TFEmpresaFiliaPort_To, AV74TFEmpresaFilialBaseUrl, AV75TFEmpresaFilialBaseUrl_Sel, AV78TFEmpresaFilialTelegram, AV79TFEmpresaFilialTelegram_Sel, AV94Pgmname, AV13OrderedBy, AV14OrderedDsc) ;
            }
            send_integrity_footer_hashes( ) ;
            // The result is read from GRID_nEOF after the refresh. A result of 2 here means the
            // end flag is non-zero at this point, even though the offset has already moved.
            return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
        }

        /// <summary>
        /// Steps back one page if the offset is at least one page from the start. Otherwise it
        /// returns 2 and changes nothing.
        /// </summary>
        protected short subgrid_previouspage( )
        {
            AV95Empresafilialwwds_1_filterfulltext = AV16FilterFullText;
            AV96Empresafilialwwds_2_tfempresafilialcod = AV46TFEmpresaFilialCod;
            AV97Empresafilialwwds_3_tfempresafilialcod_sel = AV47TFEmpresaFilialCod_Sel;
            AV98Empresafilialwwds_4_tfempresaempresa_sels = AV51TFEmpresaEmpresa_Sels;
            AV99Empresafilialwwds_5_tfempresafilialnome = AV54TFEmpresaFilialNome;
            AV100Empresafilialwwds_6_tfempresafilialnome_sel = AV55TFEmpresaFilialNome_Sel;
            AV101Empresafilialwwds_7_tfempresafilialcidade = AV58TFEmpresaFilialCidade;
            AV102Empresafilialwwds_8_tfempresafilialcidade_sel = AV59TFEmpresaFilialCidade_Sel;
            AV103Empresafilialwwds_9_tfempresafilialurl = AV62TFEmpresaFilialUrl;
            AV104Empresafilialwwds_10_tfempresafilialurl_sel = AV63TFEmpresaFilialUrl_Sel;
            AV105Empresafilialwwds_11_tfempresafilialhost = AV66TFEmpresaFilialHost;
            AV106Empresafilialwwds_12_tfempresafilialhost_sel = AV67TFEmpresaFilialHost_Sel;
            AV107Empresafilialwwds_13_tfempresafiliaport = AV70TFEmpresaFiliaPort;
            AV108Empresafilialwwds_14_tfempresafiliaport_to = AV71TFEmpresaFiliaPort_To;
            AV109Empresafilialwwds_15_tfempresafilialbaseurl = AV74TFEmpresaFilialBaseUrl;
            AV110Empresafilialwwds_16_tfempresafilialbaseurl_sel = AV75TFEmpresaFilialBaseUrl_Sel;
            AV111Empresafilialwwds_17_tfempresafilialtelegram = AV78TFEmpresaFilialTelegram;
            AV112Empresafilialwwds_18_tfempresafilialtelegram_sel = AV79TFEmpresaFilialTelegram_Sel;
            // With 10 rows per page, offset 20 becomes 10 and offset 10 becomes 0. Offset 5
            // returns 2 and stays at 5.
            if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
            {
                GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( );
            }
            else
            {
                return 2 ;
            }
            GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
            if ( isFullAjaxMode( ) )
            {
                gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFEmpresaFilialCod, AV47TFEmpresaFilialCod_Sel, AV51TFEmpresaEmpresa_Sels, AV54TFEmpresaFilialNome, AV55TFEmpresaFilialNome_Sel, AV58TFEmpresaFilialCidade, AV59TFEmpresaFilialCidade_Sel, AV62TFEmpresaFilialUrl, AV63TFEmpresaFilialUrl_Sel, AV66TFEmpresaFilialHost, AV67TFEmpresaFilialHost_Sel, AV70TFEmpresaFiliaPort, AV71TFEmpresaFiliaPort_To, AV74TFEmpresaFilialBaseUrl, AV75TFEmpresaFilialBaseUrl_Sel, AV78TFEmpresaFilialTelegram, AV79TFEmpresaFilialTelegram_Sel, AV94Pgmname, AV13OrderedBy, AV14OrderedDsc) ;
            }
            send_integrity_footer_hashes( ) ;
            return 0 ;
        }

        /// <summary>
        /// Jumps to the start of the last page. That position depends on the current total, so the
        /// rows are counted first.
        /// </summary>
        protected short subgrid_lastpage( )
        {
            AV95Empresafilialwwds_1_filterfulltext = AV16FilterFullText;
            AV96Empresafilialwwds_2_tfempresafilialcod = AV46TFEmpresaFilialCod;
            AV97Empresafilialwwds_3_tfempresafilialcod_sel = AV47TFEmpresaFilialCod_Sel;
            AV98Empresafilialwwds_4_tfempresaempresa_sels = AV51TFEmpresaEmpresa_Sels;
            AV99Empresafilialwwds_5_tfempresafilialnome = AV54TFEmpresaFilialNome;
            AV100Empresafilialwwds_6_tfempresafilialnome_sel = AV55TFEmpresaFilialNome_Sel;
            AV101Empresafilialwwds_7_tfempresafilialcidade = AV58TFEmpresaFilialCidade;
            AV102Empresafilialwwds_8_tfempresafilialcidade_sel = AV59TFEmpresaFilialCidade_Sel;
            AV103Empresafilialwwds_9_tfempresafilialurl = AV62TFEmpresaFilialUrl;
            AV104Empresafilialwwds_10_tfempresafilialurl_sel = AV63TFEmpresaFilialUrl_Sel;
            AV105Empresafilialwwds_11_tfempresafilialhost = AV66TFEmpresaFilialHost;
            AV106Empresafilialwwds_12_tfempresafilialhost_sel = AV67TFEmpresaFilialHost_Sel;
            AV107Empresafilialwwds_13_tfempresafiliaport = AV70TFEmpresaFiliaPort;
            AV108Empresafilialwwds_14_tfempresafiliaport_to = AV71TFEmpresaFiliaPort_To;
            AV109Empresafilialwwds_15_tfempresafilialbaseurl = AV74TFEmpresaFilialBaseUrl;
            AV110Empresafilialwwds_16_tfempresafilialbaseurl_sel = AV75TFEmpresaFilialBaseUrl_Sel;
            AV111Empresafilialwwds_17_tfempresafilialtelegram = AV78TFEmpresaFilialTelegram;
            AV112Empresafilialwwds_18_tfempresafilialtelegram_sel = AV79TFEmpresaFilialTelegram_Sel;
            GRID_nRecordCount = subGrid_fnc_Recordcount( );
            // The test uses > rather than >=, so a total that fits on one page, such as exactly 10
            // rows at 10 per page, leaves the offset at 0.
            if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
            {
               // When the total divides evenly, the last page is full and starts one page before
               // the end. For 30 rows at 10 per page, that is 30 - 10 = 20.
               if ( GRID_nRecordCount%subGrid_fnc_Recordsperpage( ) == 0 )
               {
                  GRID_nFirstRecordOnPage = GRID_nRecordCount-subGrid_fnc_Recordsperpage( );
               }
               else
               {
                  // Otherwise the partial last page starts at the total minus the remainder. For
                  // 25 rows at 10 per page, that is 25 - 5 = 20, so the page shows the final 5
                  // rows.
                  GRID_nFirstRecordOnPage = GRID_nRecordCount-GRID_nRecordCount%subGrid_fnc_Recordsperpage( );
               }
            }
            else
            {
               GRID_nFirstRecordOnPage = 0;
            }
            GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
            if ( isFullAjaxMode( ) )
            {
                gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFEmpresaFilialCod, AV47TFEmpresaFilialCod_Sel, AV51TFEmpresaEmpresa_Sels, AV54TFEmpresaFilialNome, AV55TFEmpresaFilialNome_Sel, AV58TFEmpresaFilialCidade, AV59TFEmpresaFilialCidade_Sel, AV62TFEmpresaFilialUrl, AV63TFEmpresaFilialUrl_Sel, AV66TFEmpresaFilialHost, AV67TFEmpresaFilialHost_Sel, AV70TFEmpresaFiliaPort, AV71TFEmpresaFiliaPort_To, AV74TFEmpresaFilialBaseUrl, AV75TFEmpresaFilialBaseUrl_Sel, AV78TFEmpresaFilialTelegram, AV79TFEmpresaFilialTelegram_Sel, AV94Pgmname, AV13OrderedBy, AV14OrderedDsc) ;
            }
            send_integrity_footer_hashes( ) ;
            return 0 ;
        }

        /// <summary>
        /// Moves to a one-based page number without counting rows, so a number past the last page
        /// gives an offset beyond the matching rows. It returns 0 in every case.
        /// </summary>
        protected int subgrid_gotopage( int nPageNo )
        {
            AV95Empresafilialwwds_1_filterfulltext = AV16FilterFullText;
            AV96Empresafilialwwds_2_tfempresafilialcod = AV46TFEmpresaFilialCod;
            AV97Empresafilialwwds_3_tfempresafilialcod_sel = AV47TFEmpresaFilialCod_Sel;
            AV98Empresafilialwwds_4_tfempresaempresa_sels = AV51TFEmpresaEmpresa_Sels;
            AV99Empresafilialwwds_5_tfempresafilialnome = AV54TFEmpresaFilialNome;
            AV100Empresafilialwwds_6_tfempresafilialnome_sel = AV55TFEmpresaFilialNome_Sel;
            AV101Empresafilialwwds_7_tfempresafilialcidade = AV58TFEmpresaFilialCidade;
            AV102Empresafilialwwds_8_tfempresafilialcidade_sel = AV59TFEmpresaFilialCidade_Sel;
            AV103Empresafilialwwds_9_tfempresafilialurl = AV62TFEmpresaFilialUrl;
            AV104Empresafilialwwds_10_tfempresafilialurl_sel = AV63TFEmpresaFilialUrl_Sel;
            AV105Empresafilialwwds_11_tfempresafilialhost = AV66TFEmpresaFilialHost;
            AV106Empresafilialwwds_12_tfempresafilialhost_sel = AV67TFEmpresaFilialHost_Sel;
            AV107Empresafilialwwds_13_tfempresafiliaport = AV70TFEmpresaFiliaPort;
            AV108Empresafilialwwds_14_tfempresafiliaport_to = AV71TFEmpresaFiliaPort_To;
            AV109Empresafilialwwds_15_tfempresafilialbaseurl = AV74TFEmpresaFilialBaseUrl;
            AV110Empresafilialwwds_16_tfempresafilialbaseurl_sel = AV75TFEmpresaFilialBaseUrl_Sel;
            AV111Empresafilialwwds_17_tfempresafilialtelegram = AV78TFEmpresaFilialTelegram;
            AV112Empresafilialwwds_18_tfempresafilialtelegram_sel = AV79TFEmpresaFilialTelegram_Sel;
            if ( nPageNo > 0 )
            {
               // Page 3 with 10 rows per page gives 10 * (3 - 1) = 20, and page 1 gives 0.
               GRID_nFirstRecordOnPage = subGrid_fnc_Recordsperpage( )*(nPageNo-1);
            }
            else
            {
               // Page numbers of 0 or below fall back to the first page.
               GRID_nFirstRecordOnPage = 0;
            }
            GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
            if ( isFullAjaxMode( ) )
            {
               gxgrGrid_refresh( subGrid_Rows, AV16FilterFullText, AV39ManageFiltersExecutionStep, AV31ColumnsSelector, AV46TFEmpresaFilialCod, AV47TFEmpresaFilialCod_Sel, AV51TFEmpresaEmpresa_Sels, AV54TFEmpresaFilialNome, AV55TFEmpresaFilialNome_Sel, AV58TFEmpresaFilialCidade, AV59TFEmpresaFilialCidade_Sel, AV62TFEmpresaFilialUrl, AV63TFEmpresaFilialUrl_Sel, AV66TFEmpresaFilialHost, AV67TFEmpresaFilialHost_Sel, AV70TFEmpresaFiliaPort, AV71TFEmpresaFiliaPort_To, AV74TFEmpresaFilialBaseUrl, AV75TFEmpresaFilialBaseUrl_Sel, AV78TFEmpresaFilialTelegram, AV79TFEmpresaFilialTelegram_Sel, AV94Pgmname, AV13OrderedBy, AV14OrderedDsc) ;
            }
            send_integrity_footer_hashes( ) ;
            return 0 ;
        }

        /// <summary>
        /// Prepares values that the rest of the page relies on. It sets the program name
        /// AV94Pgmname, which every gxgrGrid_refresh call above receives, clears the context error
        /// code, and disables the update and delete fields.
        /// </summary>
        protected void before_start_formulas( )
        {
            AV94Pgmname = "EmpresaFilialWW";
            context.Gx_err = 0;
            edtavUpdate_Enabled = 0;
            // Setting edtavUpdate_Enabled alone does not reach the control. AssignProp sends the
            // new value as the text "0" to the control named by edtavUpdate_Internalname, and the
            // delete field below is handled the same way.
            AssignProp("", false, edtavUpdate_Internalname, "Enabled", StringUtil.LTrimStr( edtavUpdate_Enabled, 5, 0), !bGXsfl_45_Refreshing);
            edtavDelete_Enabled = 0;
            AssignProp("", false, edtavDelete_Internalname, "Enabled", StringUtil.LTrimStr( edtavDelete_Enabled, 5, 0), !bGXsfl_45_Refreshing);
        }

    }
}
