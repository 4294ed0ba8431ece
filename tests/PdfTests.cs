/*
 * Tests split and merge against small PDFs written to temp files, telling pages apart by width so
 * each output's page order can be read back and compared.
 */
using System;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSplitterandMerger;
using Xunit;

public class PdfTests
{
    // Writes a PDF whose pages are told apart by their widths.
    static string makePdf(params int[] widths)
    {
        PdfDocument doc = new PdfDocument();
        foreach (int width in widths)
            doc.AddPage().Width = width;
        // GetTempFileName creates the file; Save then overwrites it with the PDF.
        string path = Path.GetTempFileName();
        doc.Save(path);
        return path;
    }

    static double[] widths(string path)
    {
        PdfDocument doc = PdfReader.Open(path, PdfDocumentOpenMode.Import);
        double[] result = new double[doc.PageCount];
        for (int i = 0; i < doc.PageCount; i++)
            result[i] = doc.Pages[i].Width.Point;
        return result;
    }

    [Fact]
    public void splitPdfWritesTheListedPagesInOrder()
    {
        // The added .pdf suffix gives a path that does not exist yet, so the refusal test can
        // check that none was written.
        string target = Path.GetTempFileName() + ".pdf";
        splash.splitPdf(makePdf(100, 200, 300), "3,1-2", target);
        // Widths 300, 100, 200 show page 3 first, then pages 1 and 2.
        Assert.Equal(new double[] { 300, 100, 200 }, widths(target));
    }

    [Fact]
    public void splitPdfRefusesAPageTheSourceLacks()
    {
        string target = Path.GetTempFileName() + ".pdf";
        Exception ex = Assert.Throws<Exception>(() => splash.splitPdf(makePdf(100, 200, 300), "4", target));
        Assert.Contains("Page 4", ex.Message);
        Assert.False(File.Exists(target));
    }

    [Fact]
    public void mergePdfWritesEveryPageFileAfterFile()
    {
        string target = Path.GetTempFileName() + ".pdf";
        splash.mergePdf(new[] { makePdf(100), makePdf(200, 300) }, target);
        Assert.Equal(new double[] { 100, 200, 300 }, widths(target));
    }
}
